namespace OBTETIX.Telas.Cadastros.Impostos.CFOP
{
    partial class CadastroCFOP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroCFOP));
            this.labelCFOP = new System.Windows.Forms.Label();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.textBoxCFOP = new System.Windows.Forms.TextBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTInicio = new System.Windows.Forms.Label();
            this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTFim = new System.Windows.Forms.Label();
            this.buttonImportarTXT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ButtonNovo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCFOP
            // 
            this.labelCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCFOP.ForeColor = System.Drawing.Color.Black;
            this.labelCFOP.Location = new System.Drawing.Point(10, 6);
            this.labelCFOP.Name = "labelCFOP";
            this.labelCFOP.Size = new System.Drawing.Size(103, 14);
            this.labelCFOP.TabIndex = 0;
            this.labelCFOP.Text = "CFOP";
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(212, 145);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(111, 52);
            this.BtnPesquisarProduto.TabIndex = 7;
            this.BtnPesquisarProduto.TabStop = false;
            this.BtnPesquisarProduto.Text = "Pesquisar ";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // textBoxCFOP
            // 
            this.textBoxCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCFOP.Location = new System.Drawing.Point(12, 26);
            this.textBoxCFOP.Name = "textBoxCFOP";
            this.textBoxCFOP.Size = new System.Drawing.Size(116, 24);
            this.textBoxCFOP.TabIndex = 1;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricao.Location = new System.Drawing.Point(137, 26);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(420, 24);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(134, 6);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(446, 145);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSalvar.Size = new System.Drawing.Size(112, 52);
            this.BtnSalvar.TabIndex = 5;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 145);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(78, 52);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click_1);
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = null;
            this.dateEditDataInicio.Location = new System.Drawing.Point(146, 38);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Size = new System.Drawing.Size(116, 26);
            this.dateEditDataInicio.TabIndex = 1;
            // 
            // LabelDTInicio
            // 
            this.LabelDTInicio.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTInicio.ForeColor = System.Drawing.Color.Black;
            this.LabelDTInicio.Location = new System.Drawing.Point(143, 20);
            this.LabelDTInicio.Name = "LabelDTInicio";
            this.LabelDTInicio.Size = new System.Drawing.Size(116, 15);
            this.LabelDTInicio.TabIndex = 0;
            this.LabelDTInicio.Text = "Dt. Início";
            // 
            // dateEditDataFim
            // 
            this.dateEditDataFim.EditValue = null;
            this.dateEditDataFim.Location = new System.Drawing.Point(268, 38);
            this.dateEditDataFim.Name = "dateEditDataFim";
            this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Size = new System.Drawing.Size(116, 26);
            this.dateEditDataFim.TabIndex = 3;
            // 
            // LabelDTFim
            // 
            this.LabelDTFim.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTFim.ForeColor = System.Drawing.Color.Black;
            this.LabelDTFim.Location = new System.Drawing.Point(265, 20);
            this.LabelDTFim.Name = "LabelDTFim";
            this.LabelDTFim.Size = new System.Drawing.Size(116, 15);
            this.LabelDTFim.TabIndex = 2;
            this.LabelDTFim.Text = "Dt. Fim";
            // 
            // buttonImportarTXT
            // 
            this.buttonImportarTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportarTXT.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonImportarTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImportarTXT.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImportarTXT.FlatAppearance.BorderSize = 0;
            this.buttonImportarTXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportarTXT.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonImportarTXT.ForeColor = System.Drawing.Color.White;
            this.buttonImportarTXT.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonImportarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportarTXT.Location = new System.Drawing.Point(96, 145);
            this.buttonImportarTXT.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImportarTXT.Name = "buttonImportarTXT";
            this.buttonImportarTXT.Padding = new System.Windows.Forms.Padding(10);
            this.buttonImportarTXT.Size = new System.Drawing.Size(110, 52);
            this.buttonImportarTXT.TabIndex = 8;
            this.buttonImportarTXT.TabStop = false;
            this.buttonImportarTXT.Text = "Importar";
            this.buttonImportarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportarTXT.UseVisualStyleBackColor = false;
            this.buttonImportarTXT.Visible = false;
            this.buttonImportarTXT.Click += new System.EventHandler(this.buttonImportarTXT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateEditDataInicio);
            this.groupBox1.Controls.Add(this.LabelDTInicio);
            this.groupBox1.Controls.Add(this.dateEditDataFim);
            this.groupBox1.Controls.Add(this.LabelDTFim);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 79);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vigência";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(329, 145);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(111, 52);
            this.ButtonNovo.TabIndex = 6;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // CadastroCFOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 215);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonImportarTXT);
            this.Controls.Add(this.labelCFOP);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.textBoxCFOP);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.BtnSair);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroCFOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro CFOP";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroCFOP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCFOP;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.TextBox textBoxCFOP;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.Label LabelDTInicio;
        private DevExpress.XtraEditors.DateEdit dateEditDataFim;
        private System.Windows.Forms.Label LabelDTFim;
        private System.Windows.Forms.Button buttonImportarTXT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button ButtonNovo;
    }
}
