namespace OBTETIX.Telas.Cadastros.CadProdutoServico
{
    partial class FormCadastroServico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroServico));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.LabelPrVenda = new System.Windows.Forms.Label();
            this.numericUpDownTempoExecucao = new System.Windows.Forms.NumericUpDown();
            this.labelTempoExecucao = new System.Windows.Forms.Label();
            this.numericUpDownGarantia = new System.Windows.Forms.NumericUpDown();
            this.labelGarantia = new System.Windows.Forms.Label();
            this.labelIss = new System.Windows.Forms.Label();
            this.numericUpDownISS = new System.Windows.Forms.NumericUpDown();
            this.richTextBoxTermosGarantia = new System.Windows.Forms.RichTextBox();
            this.panelTermos = new System.Windows.Forms.Panel();
            this.labelTermosGarantia = new System.Windows.Forms.Label();
            this.checkBoxInativo = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempoExecucao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownISS)).BeginInit();
            this.panelTermos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 304);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 16;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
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
            this.BtnSair.Location = new System.Drawing.Point(14, 266);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 15;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(173, 266);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(139, 52);
            this.BtnPesquisar.TabIndex = 14;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(318, 266);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(122, 52);
            this.BtnNovo.TabIndex = 13;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(446, 266);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(136, 52);
            this.BtnSalvar.TabIndex = 12;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricao.ForeColor = System.Drawing.Color.Black;
            this.LabelDescricao.Location = new System.Drawing.Point(11, 9);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(65, 17);
            this.LabelDescricao.TabIndex = 0;
            this.LabelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(14, 26);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(568, 29);
            this.textBoxDescricao.TabIndex = 1;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownValor.Location = new System.Drawing.Point(15, 78);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(170, 34);
            this.numericUpDownValor.TabIndex = 3;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.ValueChanged += new System.EventHandler(this.ValueChangeDescartarAlteracoes);
            this.numericUpDownValor.Enter += new System.EventHandler(this.numericUpdown_enter);
            // 
            // LabelPrVenda
            // 
            this.LabelPrVenda.AutoSize = true;
            this.LabelPrVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrVenda.ForeColor = System.Drawing.Color.Black;
            this.LabelPrVenda.Location = new System.Drawing.Point(12, 58);
            this.LabelPrVenda.Name = "LabelPrVenda";
            this.LabelPrVenda.Size = new System.Drawing.Size(39, 17);
            this.LabelPrVenda.TabIndex = 2;
            this.LabelPrVenda.Text = "Valor";
            // 
            // numericUpDownTempoExecucao
            // 
            this.numericUpDownTempoExecucao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownTempoExecucao.Location = new System.Drawing.Point(15, 149);
            this.numericUpDownTempoExecucao.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownTempoExecucao.Name = "numericUpDownTempoExecucao";
            this.numericUpDownTempoExecucao.Size = new System.Drawing.Size(170, 34);
            this.numericUpDownTempoExecucao.TabIndex = 7;
            this.numericUpDownTempoExecucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTempoExecucao.ValueChanged += new System.EventHandler(this.ValueChangeDescartarAlteracoes);
            this.numericUpDownTempoExecucao.Enter += new System.EventHandler(this.numericUpdown_enter);
            // 
            // labelTempoExecucao
            // 
            this.labelTempoExecucao.AutoSize = true;
            this.labelTempoExecucao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTempoExecucao.ForeColor = System.Drawing.Color.Black;
            this.labelTempoExecucao.Location = new System.Drawing.Point(12, 129);
            this.labelTempoExecucao.Name = "labelTempoExecucao";
            this.labelTempoExecucao.Size = new System.Drawing.Size(173, 17);
            this.labelTempoExecucao.TabIndex = 6;
            this.labelTempoExecucao.Text = "Tempo de execuçao (Horas)";
            // 
            // numericUpDownGarantia
            // 
            this.numericUpDownGarantia.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownGarantia.Location = new System.Drawing.Point(15, 206);
            this.numericUpDownGarantia.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownGarantia.Name = "numericUpDownGarantia";
            this.numericUpDownGarantia.Size = new System.Drawing.Size(170, 34);
            this.numericUpDownGarantia.TabIndex = 11;
            this.numericUpDownGarantia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownGarantia.ValueChanged += new System.EventHandler(this.ValueChangeDescartarAlteracoes);
            this.numericUpDownGarantia.Enter += new System.EventHandler(this.numericUpdown_enter);
            // 
            // labelGarantia
            // 
            this.labelGarantia.AutoSize = true;
            this.labelGarantia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelGarantia.ForeColor = System.Drawing.Color.Black;
            this.labelGarantia.Location = new System.Drawing.Point(12, 186);
            this.labelGarantia.Name = "labelGarantia";
            this.labelGarantia.Size = new System.Drawing.Size(94, 17);
            this.labelGarantia.TabIndex = 10;
            this.labelGarantia.Text = "Garantia (Dias)";
            // 
            // labelIss
            // 
            this.labelIss.AutoSize = true;
            this.labelIss.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIss.ForeColor = System.Drawing.Color.Black;
            this.labelIss.Location = new System.Drawing.Point(210, 58);
            this.labelIss.Name = "labelIss";
            this.labelIss.Size = new System.Drawing.Size(48, 17);
            this.labelIss.TabIndex = 4;
            this.labelIss.Text = "ISS (%)";
            // 
            // numericUpDownISS
            // 
            this.numericUpDownISS.DecimalPlaces = 2;
            this.numericUpDownISS.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownISS.Location = new System.Drawing.Point(213, 78);
            this.numericUpDownISS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownISS.Name = "numericUpDownISS";
            this.numericUpDownISS.Size = new System.Drawing.Size(170, 34);
            this.numericUpDownISS.TabIndex = 5;
            this.numericUpDownISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownISS.ValueChanged += new System.EventHandler(this.ValueChangeDescartarAlteracoes);
            this.numericUpDownISS.Enter += new System.EventHandler(this.numericUpdown_enter);
            // 
            // richTextBoxTermosGarantia
            // 
            this.richTextBoxTermosGarantia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTermosGarantia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTermosGarantia.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxTermosGarantia.Name = "richTextBoxTermosGarantia";
            this.richTextBoxTermosGarantia.Size = new System.Drawing.Size(361, 92);
            this.richTextBoxTermosGarantia.TabIndex = 0;
            this.richTextBoxTermosGarantia.Text = "";
            this.richTextBoxTermosGarantia.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // panelTermos
            // 
            this.panelTermos.BackColor = System.Drawing.Color.White;
            this.panelTermos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTermos.Controls.Add(this.richTextBoxTermosGarantia);
            this.panelTermos.Location = new System.Drawing.Point(213, 149);
            this.panelTermos.Name = "panelTermos";
            this.panelTermos.Padding = new System.Windows.Forms.Padding(3);
            this.panelTermos.Size = new System.Drawing.Size(369, 100);
            this.panelTermos.TabIndex = 9;
            // 
            // labelTermosGarantia
            // 
            this.labelTermosGarantia.AutoSize = true;
            this.labelTermosGarantia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTermosGarantia.ForeColor = System.Drawing.Color.Black;
            this.labelTermosGarantia.Location = new System.Drawing.Point(210, 129);
            this.labelTermosGarantia.Name = "labelTermosGarantia";
            this.labelTermosGarantia.Size = new System.Drawing.Size(124, 17);
            this.labelTermosGarantia.TabIndex = 8;
            this.labelTermosGarantia.Text = "Termos de Garantia";
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.EditValue = true;
            this.checkBoxInativo.Location = new System.Drawing.Point(446, 83);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Properties.AccessibleName = "IGNORE";
            this.checkBoxInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.checkBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.checkBoxInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkBoxInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.checkBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.checkBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkBoxInativo.Properties.OffText = "Inativo";
            this.checkBoxInativo.Properties.OnText = "Ativo";
            this.checkBoxInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxInativo.Size = new System.Drawing.Size(136, 29);
            this.checkBoxInativo.TabIndex = 23;
            this.checkBoxInativo.TabStop = false;
            this.checkBoxInativo.Toggled += new System.EventHandler(this.checkBoxInativo_Toggled);
            // 
            // FormCadastroServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 332);
            this.Controls.Add(this.checkBoxInativo);
            this.Controls.Add(this.panelTermos);
            this.Controls.Add(this.numericUpDownGarantia);
            this.Controls.Add(this.labelGarantia);
            this.Controls.Add(this.numericUpDownTempoExecucao);
            this.Controls.Add(this.labelTempoExecucao);
            this.Controls.Add(this.numericUpDownISS);
            this.Controls.Add(this.labelTermosGarantia);
            this.Controls.Add(this.labelIss);
            this.Controls.Add(this.numericUpDownValor);
            this.Controls.Add(this.LabelPrVenda);
            this.Controls.Add(this.LabelDescricao);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.BtnPesquisar);
            this.Controls.Add(this.BtnNovo);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Serviço";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroServico_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroServico_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroServico_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempoExecucao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownISS)).EndInit();
            this.panelTermos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label LabelPrVenda;
        private System.Windows.Forms.NumericUpDown numericUpDownTempoExecucao;
        private System.Windows.Forms.Label labelTempoExecucao;
        private System.Windows.Forms.NumericUpDown numericUpDownGarantia;
        private System.Windows.Forms.Label labelGarantia;
        private System.Windows.Forms.Label labelIss;
        private System.Windows.Forms.NumericUpDown numericUpDownISS;
        private System.Windows.Forms.RichTextBox richTextBoxTermosGarantia;
        private System.Windows.Forms.Panel panelTermos;
        private System.Windows.Forms.Label labelTermosGarantia;
        private DevExpress.XtraEditors.ToggleSwitch checkBoxInativo;
    }
}
