namespace OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa
{
    partial class FormFinalizarVendaParcial
	{
		/// <summary>
		/// IContainer  necessária para suporte de designer.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Limpe os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">é "true" se for necessário remover os recursos gerenciados; caso contrário, "false".</param>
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
		/// Método necessário para suporte do designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarVendaParcial));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxObs = new System.Windows.Forms.TextBox();
            this.labelAviso = new System.Windows.Forms.Label();
            this.buttonDividirConta = new System.Windows.Forms.Button();
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelValorRestante = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTroco = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalDaVenda = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalRestanteDaVenda = new System.Windows.Forms.Label();
            this.textBoxValorPago = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.labelNnehumaForma = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 481);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxObs);
            this.panel2.Controls.Add(this.labelAviso);
            this.panel2.Controls.Add(this.buttonDividirConta);
            this.panel2.Controls.Add(this.gridPagamentos);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.textBoxValorPago);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxFPagamento);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.buttonAddFormaPagamento);
            this.panel2.Controls.Add(this.ButtonConfirmar);
            this.panel2.Controls.Add(this.labelNnehumaForma);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(674, 475);
            this.panel2.TabIndex = 0;
            // 
            // textBoxObs
            // 
            this.textBoxObs.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxObs.Location = new System.Drawing.Point(9, 228);
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.Size = new System.Drawing.Size(656, 38);
            this.textBoxObs.TabIndex = 6;
            // 
            // labelAviso
            // 
            this.labelAviso.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAviso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelAviso.Location = new System.Drawing.Point(95, 412);
            this.labelAviso.Name = "labelAviso";
            this.labelAviso.Size = new System.Drawing.Size(337, 52);
            this.labelAviso.TabIndex = 14;
            this.labelAviso.Text = "Aviso";
            this.labelAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAviso.Visible = false;
            // 
            // buttonDividirConta
            // 
            this.buttonDividirConta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonDividirConta.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconeDivirPagamento;
            this.buttonDividirConta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDividirConta.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDividirConta.FlatAppearance.BorderSize = 0;
            this.buttonDividirConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDividirConta.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonDividirConta.ForeColor = System.Drawing.Color.White;
            this.buttonDividirConta.Location = new System.Drawing.Point(435, 412);
            this.buttonDividirConta.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDividirConta.Name = "buttonDividirConta";
            this.buttonDividirConta.Size = new System.Drawing.Size(63, 52);
            this.buttonDividirConta.TabIndex = 13;
            this.buttonDividirConta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonDividirConta, "Dividir Pagamento [F6]");
            this.buttonDividirConta.UseVisualStyleBackColor = false;
            this.buttonDividirConta.Click += new System.EventHandler(this.buttonDividirConta_Click);
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Location = new System.Drawing.Point(341, 30);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new System.Drawing.Size(323, 189);
            this.gridPagamentos.TabIndex = 16;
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
            this.gridViewPagamentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewPagamentos_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelValorRestante);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox4.Location = new System.Drawing.Point(341, 266);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(323, 65);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Restante";
            // 
            // labelValorRestante
            // 
            this.labelValorRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorRestante.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelValorRestante.ForeColor = System.Drawing.Color.Black;
            this.labelValorRestante.Location = new System.Drawing.Point(3, 27);
            this.labelValorRestante.Name = "labelValorRestante";
            this.labelValorRestante.Size = new System.Drawing.Size(317, 35);
            this.labelValorRestante.TabIndex = 0;
            this.labelValorRestante.Text = "0,00";
            this.labelValorRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTroco);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox3.Location = new System.Drawing.Point(9, 266);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(326, 65);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Troco";
            // 
            // labelTroco
            // 
            this.labelTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTroco.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTroco.ForeColor = System.Drawing.Color.Black;
            this.labelTroco.Location = new System.Drawing.Point(3, 27);
            this.labelTroco.Name = "labelTroco";
            this.labelTroco.Size = new System.Drawing.Size(320, 35);
            this.labelTroco.TabIndex = 0;
            this.labelTroco.Text = "0,00";
            this.labelTroco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalDaVenda);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox2.Location = new System.Drawing.Point(341, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(323, 65);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total restante da Venda";
            // 
            // labelTotalDaVenda
            // 
            this.labelTotalDaVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDaVenda.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalDaVenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalDaVenda.Location = new System.Drawing.Point(3, 27);
            this.labelTotalDaVenda.Name = "labelTotalDaVenda";
            this.labelTotalDaVenda.Size = new System.Drawing.Size(317, 35);
            this.labelTotalDaVenda.TabIndex = 0;
            this.labelTotalDaVenda.Text = "0,00";
            this.labelTotalDaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalRestanteDaVenda);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox1.Location = new System.Drawing.Point(9, 337);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 65);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total da venda";
            // 
            // labelTotalRestanteDaVenda
            // 
            this.labelTotalRestanteDaVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalRestanteDaVenda.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalRestanteDaVenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelTotalRestanteDaVenda.Location = new System.Drawing.Point(3, 27);
            this.labelTotalRestanteDaVenda.Name = "labelTotalRestanteDaVenda";
            this.labelTotalRestanteDaVenda.Size = new System.Drawing.Size(320, 35);
            this.labelTotalRestanteDaVenda.TabIndex = 0;
            this.labelTotalRestanteDaVenda.Text = "0,00";
            this.labelTotalRestanteDaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxValorPago
            // 
            this.textBoxValorPago.DecimalPlaces = 2;
            this.textBoxValorPago.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxValorPago.Location = new System.Drawing.Point(12, 102);
            this.textBoxValorPago.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorPago.Name = "textBoxValorPago";
            this.textBoxValorPago.Size = new System.Drawing.Size(323, 38);
            this.textBoxValorPago.TabIndex = 3;
            this.textBoxValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorPago.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            this.textBoxValorPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxValorPago_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(12, 30);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(323, 44);
            this.comboBoxFPagamento.TabIndex = 1;
            this.comboBoxFPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamento_SelectedIndexChanged);
            this.comboBoxFPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFPagamento_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Observação";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Valor Pago";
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
            this.BtnSair.Location = new System.Drawing.Point(9, 412);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(80, 52);
            this.BtnSair.TabIndex = 15;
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
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(172, 150);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(163, 45);
            this.buttonAddFormaPagamento.TabIndex = 4;
            this.buttonAddFormaPagamento.Text = "Incluir";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(501, 412);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(163, 52);
            this.ButtonConfirmar.TabIndex = 12;
            this.ButtonConfirmar.Text = "Confirmar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelNnehumaForma
            // 
            this.labelNnehumaForma.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNnehumaForma.ForeColor = System.Drawing.Color.Gray;
            this.labelNnehumaForma.Location = new System.Drawing.Point(341, 30);
            this.labelNnehumaForma.Name = "labelNnehumaForma";
            this.labelNnehumaForma.Size = new System.Drawing.Size(323, 189);
            this.labelNnehumaForma.TabIndex = 51;
            this.labelNnehumaForma.Text = "Nenhuma forma de pagamento inclusa.";
            this.labelNnehumaForma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormFinalizarVendaParcial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(680, 481);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarVendaParcial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pagamento Parcial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFinalizarVenda_FormClosing);
            this.Load += new System.EventHandler(this.FormFinalizarVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFinalizarVenda_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Label labelTotalDaVenda;
        private System.Windows.Forms.Label labelTotalRestanteDaVenda;
        private System.Windows.Forms.Label labelTroco;
        private System.Windows.Forms.NumericUpDown textBoxValorPago;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelValorRestante;
        private System.Windows.Forms.Label labelNnehumaForma;
        private System.Windows.Forms.Button buttonDividirConta;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelAviso;
        private System.Windows.Forms.TextBox textBoxObs;
        private System.Windows.Forms.Label label1;
    }
}
