namespace OBTETIX.Telas.Cadastros.Impostos.CEST
{
    partial class CadastroCEST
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroCEST));
            this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTFim = new System.Windows.Forms.Label();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.LabelDTInicio = new System.Windows.Forms.Label();
            this.labelCEST = new System.Windows.Forms.Label();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.textBoxCEST = new System.Windows.Forms.TextBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonImportarTXT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateEditDataFim
            // 
            this.dateEditDataFim.EditValue = null;
            this.dateEditDataFim.Location = new System.Drawing.Point(274, 36);
            this.dateEditDataFim.Name = "dateEditDataFim";
            this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Size = new System.Drawing.Size(113, 26);
            this.dateEditDataFim.TabIndex = 3;
            // 
            // LabelDTFim
            // 
            this.LabelDTFim.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTFim.ForeColor = System.Drawing.Color.Black;
            this.LabelDTFim.Location = new System.Drawing.Point(271, 18);
            this.LabelDTFim.Name = "LabelDTFim";
            this.LabelDTFim.Size = new System.Drawing.Size(116, 29);
            this.LabelDTFim.TabIndex = 2;
            this.LabelDTFim.Text = "Dt. Fim";
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = null;
            this.dateEditDataInicio.Location = new System.Drawing.Point(152, 36);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Size = new System.Drawing.Size(113, 26);
            this.dateEditDataInicio.TabIndex = 1;
            // 
            // LabelDTInicio
            // 
            this.LabelDTInicio.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDTInicio.ForeColor = System.Drawing.Color.Black;
            this.LabelDTInicio.Location = new System.Drawing.Point(149, 18);
            this.LabelDTInicio.Name = "LabelDTInicio";
            this.LabelDTInicio.Size = new System.Drawing.Size(116, 30);
            this.LabelDTInicio.TabIndex = 0;
            this.LabelDTInicio.Text = "Dt. Início";
            // 
            // labelCEST
            // 
            this.labelCEST.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCEST.ForeColor = System.Drawing.Color.Black;
            this.labelCEST.Location = new System.Drawing.Point(9, 9);
            this.labelCEST.Name = "labelCEST";
            this.labelCEST.Size = new System.Drawing.Size(103, 14);
            this.labelCEST.TabIndex = 0;
            this.labelCEST.Text = "CEST";
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(212, 149);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(111, 52);
            this.BtnPesquisarProduto.TabIndex = 7;
            this.BtnPesquisarProduto.Text = "Pesquisar ";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisarProduto, "Abrir pesquisa de cadastro de CEST");
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // textBoxCEST
            // 
            this.textBoxCEST.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCEST.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCEST.Location = new System.Drawing.Point(12, 26);
            this.textBoxCEST.Name = "textBoxCEST";
            this.textBoxCEST.Size = new System.Drawing.Size(118, 24);
            this.textBoxCEST.TabIndex = 1;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricao.Location = new System.Drawing.Point(139, 26);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(419, 24);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(136, 6);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(446, 149);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(2);
            this.BtnSalvar.Size = new System.Drawing.Size(112, 52);
            this.BtnSalvar.TabIndex = 5;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar cadatro");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 149);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(78, 52);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonImportarTXT
            // 
            this.buttonImportarTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportarTXT.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonImportarTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImportarTXT.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImportarTXT.FlatAppearance.BorderSize = 0;
            this.buttonImportarTXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportarTXT.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.buttonImportarTXT.ForeColor = System.Drawing.Color.White;
            this.buttonImportarTXT.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonImportarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportarTXT.Location = new System.Drawing.Point(96, 149);
            this.buttonImportarTXT.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImportarTXT.Name = "buttonImportarTXT";
            this.buttonImportarTXT.Padding = new System.Windows.Forms.Padding(10);
            this.buttonImportarTXT.Size = new System.Drawing.Size(110, 52);
            this.buttonImportarTXT.TabIndex = 8;
            this.buttonImportarTXT.Text = "Importar";
            this.buttonImportarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonImportarTXT, "Importar cadastro de CEST de  arquivo");
            this.buttonImportarTXT.UseVisualStyleBackColor = false;
            this.buttonImportarTXT.Visible = false;
            this.buttonImportarTXT.Click += new System.EventHandler(this.buttonImportarTXT_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(329, 149);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(111, 52);
            this.ButtonNovo.TabIndex = 6;
            this.ButtonNovo.Text = "Novo";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonNovo, "Abrir pesquisa de cadastro de CEST");
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateEditDataInicio);
            this.groupBox2.Controls.Add(this.dateEditDataFim);
            this.groupBox2.Controls.Add(this.LabelDTFim);
            this.groupBox2.Controls.Add(this.LabelDTInicio);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(546, 81);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vigência";
            // 
            // CadastroCEST
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 215);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonImportarTXT);
            this.Controls.Add(this.labelCEST);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.textBoxCEST);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroCEST";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de CEST";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroCEST_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditDataFim;
        private System.Windows.Forms.Label LabelDTFim;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.Label LabelDTInicio;
        private System.Windows.Forms.Label labelCEST;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.TextBox textBoxCEST;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonImportarTXT;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ButtonNovo;
    }
}
