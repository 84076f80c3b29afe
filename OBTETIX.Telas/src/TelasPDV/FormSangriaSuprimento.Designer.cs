namespace OBTETIX.Telas.TelasPDV
{
	partial class FormSangriaSuprimento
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSangriaSuprimento));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkBoxManterDescricao = new System.Windows.Forms.CheckBox();
			this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
			this.textBoxValor = new System.Windows.Forms.NumericUpDown();
			this.labelFormapagamento = new System.Windows.Forms.Label();
			this.comboBoxFormaPagamento = new System.Windows.Forms.ComboBox();
			this.labelTipo = new System.Windows.Forms.Label();
			this.comboBoxTipo = new System.Windows.Forms.ComboBox();
			this.labelDescricao = new System.Windows.Forms.Label();
			this.textBoxDescricao = new System.Windows.Forms.TextBox();
			this.labelValor = new System.Windows.Forms.Label();
			this.BtnSair = new System.Windows.Forms.Button();
			this.BtnLancar = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).BeginInit();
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
			this.tableLayoutPanel1.Size = new System.Drawing.Size(349, 424);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.checkBoxManterDescricao);
			this.panel2.Controls.Add(this.LabelAdministrarAcessos);
			this.panel2.Controls.Add(this.textBoxValor);
			this.panel2.Controls.Add(this.labelFormapagamento);
			this.panel2.Controls.Add(this.comboBoxFormaPagamento);
			this.panel2.Controls.Add(this.labelTipo);
			this.panel2.Controls.Add(this.comboBoxTipo);
			this.panel2.Controls.Add(this.labelDescricao);
			this.panel2.Controls.Add(this.textBoxDescricao);
			this.panel2.Controls.Add(this.labelValor);
			this.panel2.Controls.Add(this.BtnSair);
			this.panel2.Controls.Add(this.BtnLancar);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(343, 418);
			this.panel2.TabIndex = 1;
			// 
			// checkBoxManterDescricao
			// 
			this.checkBoxManterDescricao.AutoSize = true;
			this.checkBoxManterDescricao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxManterDescricao.Font = new System.Drawing.Font("Segoe WP", 9F);
			this.checkBoxManterDescricao.Location = new System.Drawing.Point(208, 178);
			this.checkBoxManterDescricao.Name = "checkBoxManterDescricao";
			this.checkBoxManterDescricao.Size = new System.Drawing.Size(119, 20);
			this.checkBoxManterDescricao.TabIndex = 56;
			this.checkBoxManterDescricao.Text = "Manter Descrição";
			this.checkBoxManterDescricao.UseVisualStyleBackColor = true;
			this.checkBoxManterDescricao.Visible = false;
			// 
			// LabelAdministrarAcessos
			// 
			this.LabelAdministrarAcessos.AutoSize = true;
			this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
			this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.LabelAdministrarAcessos.Location = new System.Drawing.Point(14, 400);
			this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
			this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
			this.LabelAdministrarAcessos.TabIndex = 55;
			this.LabelAdministrarAcessos.TabStop = true;
			this.LabelAdministrarAcessos.Text = "Administrar acessos";
			this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
			// 
			// textBoxValor
			// 
			this.textBoxValor.DecimalPlaces = 2;
			this.textBoxValor.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxValor.Location = new System.Drawing.Point(17, 276);
			this.textBoxValor.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.textBoxValor.Name = "textBoxValor";
			this.textBoxValor.Size = new System.Drawing.Size(309, 43);
			this.textBoxValor.TabIndex = 3;
			this.textBoxValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxValor.Click += new System.EventHandler(this.textBoxValor_Click);
			this.textBoxValor.Enter += new System.EventHandler(this.textBoxValor_Enter);
			this.textBoxValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxValor_KeyDown);
			// 
			// labelFormapagamento
			// 
			this.labelFormapagamento.AutoSize = true;
			this.labelFormapagamento.Font = new System.Drawing.Font("Segoe WP", 12F);
			this.labelFormapagamento.ForeColor = System.Drawing.Color.Black;
			this.labelFormapagamento.Location = new System.Drawing.Point(13, 95);
			this.labelFormapagamento.Name = "labelFormapagamento";
			this.labelFormapagamento.Size = new System.Drawing.Size(159, 21);
			this.labelFormapagamento.TabIndex = 42;
			this.labelFormapagamento.Text = "Forma de Pagamento";
			this.labelFormapagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxFormaPagamento
			// 
			this.comboBoxFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxFormaPagamento.FormattingEnabled = true;
			this.comboBoxFormaPagamento.Items.AddRange(new object[] {
			"SANGRIA",
			"SUPRIMENTO"});
			this.comboBoxFormaPagamento.Location = new System.Drawing.Point(17, 119);
			this.comboBoxFormaPagamento.Name = "comboBoxFormaPagamento";
			this.comboBoxFormaPagamento.Size = new System.Drawing.Size(309, 44);
			this.comboBoxFormaPagamento.TabIndex = 1;
			this.comboBoxFormaPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFormaPagamento_KeyDown);
			// 
			// labelTipo
			// 
			this.labelTipo.AutoSize = true;
			this.labelTipo.Font = new System.Drawing.Font("Segoe WP", 12F);
			this.labelTipo.ForeColor = System.Drawing.Color.Black;
			this.labelTipo.Location = new System.Drawing.Point(13, 16);
			this.labelTipo.Name = "labelTipo";
			this.labelTipo.Size = new System.Drawing.Size(159, 21);
			this.labelTipo.TabIndex = 40;
			this.labelTipo.Text = "Sangria / Suprimento";
			// 
			// comboBoxTipo
			// 
			this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBoxTipo.FormattingEnabled = true;
			this.comboBoxTipo.Items.AddRange(new object[] {
			"SANGRIA",
			"SUPRIMENTO"});
			this.comboBoxTipo.Location = new System.Drawing.Point(17, 40);
			this.comboBoxTipo.Name = "comboBoxTipo";
			this.comboBoxTipo.Size = new System.Drawing.Size(309, 44);
			this.comboBoxTipo.TabIndex = 0;
			this.comboBoxTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxTipo_KeyDown);
			// 
			// labelDescricao
			// 
			this.labelDescricao.AutoSize = true;
			this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
			this.labelDescricao.ForeColor = System.Drawing.Color.Black;
			this.labelDescricao.Location = new System.Drawing.Point(13, 174);
			this.labelDescricao.Name = "labelDescricao";
			this.labelDescricao.Size = new System.Drawing.Size(77, 21);
			this.labelDescricao.TabIndex = 36;
			this.labelDescricao.Text = "Descrição";
			// 
			// textBoxDescricao
			// 
			this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxDescricao.Location = new System.Drawing.Point(17, 198);
			this.textBoxDescricao.Name = "textBoxDescricao";
			this.textBoxDescricao.Size = new System.Drawing.Size(309, 43);
			this.textBoxDescricao.TabIndex = 2;
			this.textBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDescricao_KeyDown);
			// 
			// labelValor
			// 
			this.labelValor.AutoSize = true;
			this.labelValor.Font = new System.Drawing.Font("Segoe WP", 12F);
			this.labelValor.ForeColor = System.Drawing.Color.Black;
			this.labelValor.Location = new System.Drawing.Point(13, 252);
			this.labelValor.Name = "labelValor";
			this.labelValor.Size = new System.Drawing.Size(47, 21);
			this.labelValor.TabIndex = 34;
			this.labelValor.Text = "Valor";
			// 
			// BtnSair
			// 
			this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
			this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnSair.FlatAppearance.BorderSize = 0;
			this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
			this.BtnSair.ForeColor = System.Drawing.Color.White;
			this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
			this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnSair.Location = new System.Drawing.Point(17, 343);
			this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.BtnSair.Name = "BtnSair";
			this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
			this.BtnSair.Size = new System.Drawing.Size(108, 52);
			this.BtnSair.TabIndex = 5;
			this.BtnSair.Text = "Sair";
			this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnSair.UseVisualStyleBackColor = false;
			this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
			// 
			// BtnLancar
			// 
			this.BtnLancar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
			this.BtnLancar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.BtnLancar.FlatAppearance.BorderSize = 0;
			this.BtnLancar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnLancar.Font = new System.Drawing.Font("Segoe WP", 10F);
			this.BtnLancar.ForeColor = System.Drawing.Color.White;
			this.BtnLancar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
			this.BtnLancar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnLancar.Location = new System.Drawing.Point(159, 343);
			this.BtnLancar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
			this.BtnLancar.Name = "BtnLancar";
			this.BtnLancar.Padding = new System.Windows.Forms.Padding(10);
			this.BtnLancar.Size = new System.Drawing.Size(167, 64);
			this.BtnLancar.TabIndex = 4;
			this.BtnLancar.Text = "Finalizar [F5]";
			this.BtnLancar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnLancar.UseVisualStyleBackColor = false;
			this.BtnLancar.Click += new System.EventHandler(this.BtnLancar_Click);
			// 
			// FormSangriaSuprimento
			// 
			this.AccessibleName = "CXA-SANGRIA-SUPRIMENTO";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(349, 424);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSangriaSuprimento";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sangria / Suprimento";
			this.Load += new System.EventHandler(this.FormSangriaSuprimento_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSangriaSuprimento_KeyDown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelTipo;
		private System.Windows.Forms.ComboBox comboBoxTipo;
		private System.Windows.Forms.Label labelDescricao;
		private System.Windows.Forms.TextBox textBoxDescricao;
		private System.Windows.Forms.Label labelValor;
		private System.Windows.Forms.Button BtnSair;
		private System.Windows.Forms.Button BtnLancar;
		private System.Windows.Forms.Label labelFormapagamento;
		private System.Windows.Forms.ComboBox comboBoxFormaPagamento;
		private System.Windows.Forms.NumericUpDown textBoxValor;
		private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
		private System.Windows.Forms.CheckBox checkBoxManterDescricao;
	}
}
