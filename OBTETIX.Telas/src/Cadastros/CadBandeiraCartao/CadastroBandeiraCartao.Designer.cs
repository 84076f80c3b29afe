namespace OBTETIX.Telas.Cadastros.CadBandeiraCartao
{
    partial class CadastroBandeiraCartao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroBandeiraCartao));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDownMaxParcelas = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTaxa = new System.Windows.Forms.NumericUpDown();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.checkBoxInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.labelFormaPagamentoVinculado = new System.Windows.Forms.Label();
            this.comboBoxBandeiraNFe = new System.Windows.Forms.ComboBox();
            this.labelIndicadorPagamento = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxIndicadorPagamento = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxContaBancaria = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 307F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(585, 265);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxContaBancaria);
            this.panel2.Controls.Add(this.numericUpDownMaxParcelas);
            this.panel2.Controls.Add(this.numericUpDownTaxa);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.checkBoxInativo);
            this.panel2.Controls.Add(this.labelCodigo);
            this.panel2.Controls.Add(this.textBoxCodigo);
            this.panel2.Controls.Add(this.ButtonNovo);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.labelFormaPagamentoVinculado);
            this.panel2.Controls.Add(this.comboBoxBandeiraNFe);
            this.panel2.Controls.Add(this.labelIndicadorPagamento);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBoxIndicadorPagamento);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnSalvar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(579, 259);
            this.panel2.TabIndex = 0;
            // 
            // numericUpDownMaxParcelas
            // 
            this.numericUpDownMaxParcelas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownMaxParcelas.Location = new System.Drawing.Point(431, 92);
            this.numericUpDownMaxParcelas.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownMaxParcelas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMaxParcelas.Name = "numericUpDownMaxParcelas";
            this.numericUpDownMaxParcelas.Size = new System.Drawing.Size(139, 29);
            this.numericUpDownMaxParcelas.TabIndex = 11;
            this.numericUpDownMaxParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMaxParcelas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownTaxa
            // 
            this.numericUpDownTaxa.DecimalPlaces = 2;
            this.numericUpDownTaxa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownTaxa.Location = new System.Drawing.Point(431, 28);
            this.numericUpDownTaxa.Name = "numericUpDownTaxa";
            this.numericUpDownTaxa.Size = new System.Drawing.Size(139, 29);
            this.numericUpDownTaxa.TabIndex = 5;
            this.numericUpDownTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 238);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 17;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.EditValue = true;
            this.checkBoxInativo.Location = new System.Drawing.Point(431, 152);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.checkBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.checkBoxInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkBoxInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.checkBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.checkBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkBoxInativo.Properties.OffText = "Inativo";
            this.checkBoxInativo.Properties.OnText = "Ativo";
            this.checkBoxInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxInativo.Size = new System.Drawing.Size(139, 29);
            this.checkBoxInativo.TabIndex = 12;
            this.checkBoxInativo.TabStop = false;
            this.checkBoxInativo.Toggled += new System.EventHandler(this.checkBoxInativo_Toggled);
            this.checkBoxInativo.Validating += new System.ComponentModel.CancelEventHandler(this.checkBoxInativo_Validating);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCodigo.ForeColor = System.Drawing.Color.Black;
            this.labelCodigo.Location = new System.Drawing.Point(6, 8);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(51, 17);
            this.labelCodigo.TabIndex = 0;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCodigo.Location = new System.Drawing.Point(9, 28);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(97, 29);
            this.textBoxCodigo.TabIndex = 1;
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(302, 196);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(131, 52);
            this.ButtonNovo.TabIndex = 14;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonNovo, "Novo cadastro");
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(152, 196);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(144, 52);
            this.BtnPesquisar.TabIndex = 15;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de Forma de Pagamento");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // labelFormaPagamentoVinculado
            // 
            this.labelFormaPagamentoVinculado.AutoSize = true;
            this.labelFormaPagamentoVinculado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFormaPagamentoVinculado.ForeColor = System.Drawing.Color.Black;
            this.labelFormaPagamentoVinculado.Location = new System.Drawing.Point(217, 72);
            this.labelFormaPagamentoVinculado.Name = "labelFormaPagamentoVinculado";
            this.labelFormaPagamentoVinculado.Size = new System.Drawing.Size(135, 17);
            this.labelFormaPagamentoVinculado.TabIndex = 8;
            this.labelFormaPagamentoVinculado.Text = "Cartão Vinculado NFe";
            // 
            // comboBoxBandeiraNFe
            // 
            this.comboBoxBandeiraNFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBandeiraNFe.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBandeiraNFe.FormattingEnabled = true;
            this.comboBoxBandeiraNFe.Items.AddRange(new object[] {
            "01=Dinheiro",
            "02=Cheque",
            "03=Cartão de Crédito",
            "04=Cartão de Débito",
            "05=Crédito Loja",
            "10=Vale Alimentação",
            "11=Vale Refeição",
            "12=Vale Presente",
            "13=Vale Combustível",
            "99=Outros"});
            this.comboBoxBandeiraNFe.Location = new System.Drawing.Point(220, 92);
            this.comboBoxBandeiraNFe.Name = "comboBoxBandeiraNFe";
            this.comboBoxBandeiraNFe.Size = new System.Drawing.Size(205, 29);
            this.comboBoxBandeiraNFe.TabIndex = 9;
            this.comboBoxBandeiraNFe.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamentoNFe_SelectedIndexChanged_1);
            this.comboBoxBandeiraNFe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFPagamentoNFe_KeyDown);
            // 
            // labelIndicadorPagamento
            // 
            this.labelIndicadorPagamento.AutoSize = true;
            this.labelIndicadorPagamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIndicadorPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelIndicadorPagamento.Location = new System.Drawing.Point(6, 72);
            this.labelIndicadorPagamento.Name = "labelIndicadorPagamento";
            this.labelIndicadorPagamento.Size = new System.Drawing.Size(133, 17);
            this.labelIndicadorPagamento.TabIndex = 6;
            this.labelIndicadorPagamento.Text = "Indicador Pagamento";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(428, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "Parcelas Máximas";
            // 
            // comboBoxIndicadorPagamento
            // 
            this.comboBoxIndicadorPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicadorPagamento.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIndicadorPagamento.FormattingEnabled = true;
            this.comboBoxIndicadorPagamento.Items.AddRange(new object[] {
            "0 – pagamento à vista",
            "1 – pagamento à prazo",
            "2 - outros"});
            this.comboBoxIndicadorPagamento.Location = new System.Drawing.Point(9, 92);
            this.comboBoxIndicadorPagamento.Name = "comboBoxIndicadorPagamento";
            this.comboBoxIndicadorPagamento.Size = new System.Drawing.Size(205, 29);
            this.comboBoxIndicadorPagamento.TabIndex = 7;
            this.comboBoxIndicadorPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicadorPagamento_SelectedIndexChanged);
            this.comboBoxIndicadorPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxIndicadorPagamento_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(428, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Taxa (%)";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(109, 8);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBoxDescricao.Location = new System.Drawing.Point(112, 28);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(313, 29);
            this.TxtBoxDescricao.TabIndex = 3;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 196);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 38);
            this.BtnSair.TabIndex = 16;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(439, 196);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(131, 52);
            this.BtnSalvar.TabIndex = 13;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar cadastro");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 17);
            this.label3.TabIndex = 18;
            this.label3.Text = "Conta p/ conciliação bancária";
            // 
            // comboBoxContaBancaria
            // 
            this.comboBoxContaBancaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContaBancaria.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxContaBancaria.FormattingEnabled = true;
            this.comboBoxContaBancaria.Items.AddRange(new object[] {
            "0 – pagamento à vista",
            "1 – pagamento à prazo",
            "2 - outros"});
            this.comboBoxContaBancaria.Location = new System.Drawing.Point(9, 157);
            this.comboBoxContaBancaria.Name = "comboBoxContaBancaria";
            this.comboBoxContaBancaria.Size = new System.Drawing.Size(205, 29);
            this.comboBoxContaBancaria.TabIndex = 12;
            // 
            // CadastroBandeiraCartao
            // 
            this.AccessibleName = "CAD-BAND-CARTAO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(585, 265);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroBandeiraCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Bandeira de Cartao";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroFormaPagamento_FormClosing);
            this.Load += new System.EventHandler(this.CadastroFormaPagamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroFormaPagamento_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.ComboBox comboBoxIndicadorPagamento;
        private System.Windows.Forms.Label labelIndicadorPagamento;
        private System.Windows.Forms.Label labelFormaPagamentoVinculado;
        private System.Windows.Forms.ComboBox comboBoxBandeiraNFe;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private DevExpress.XtraEditors.ToggleSwitch checkBoxInativo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.NumericUpDown numericUpDownTaxa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxParcelas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxContaBancaria;
    }
}
