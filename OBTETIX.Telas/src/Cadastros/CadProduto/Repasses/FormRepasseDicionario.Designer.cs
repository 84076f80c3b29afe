namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    partial class FormRepasseDicionario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseDicionario));
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.gridControlCodigos = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodigos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaLinha = new System.Windows.Forms.Label();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.gridControlErros = new DevExpress.XtraGrid.GridControl();
            this.gridViewErros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkBoxIgnorarCnpj = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnorarProdutos = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnorarCodigoExterno = new System.Windows.Forms.CheckBox();
            this.buttonAnalizar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(111, 414);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(523, 52);
            this.labelInfoArquivo.TabIndex = 2;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 414);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(93, 52);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(787, 415);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 4;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // gridControlCodigos
            // 
            this.gridControlCodigos.Location = new System.Drawing.Point(386, 50);
            this.gridControlCodigos.MainView = this.gridViewCodigos;
            this.gridControlCodigos.Name = "gridControlCodigos";
            this.gridControlCodigos.Size = new System.Drawing.Size(583, 358);
            this.gridControlCodigos.TabIndex = 5;
            this.gridControlCodigos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCodigos});
            this.gridControlCodigos.Visible = false;
            // 
            // gridViewCodigos
            // 
            this.gridViewCodigos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewCodigos.Appearance.Row.Options.UseFont = true;
            this.gridViewCodigos.GridControl = this.gridControlCodigos;
            this.gridViewCodigos.Name = "gridViewCodigos";
            this.gridViewCodigos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewCodigos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCodigos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCodigos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCodigos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCodigos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCodigos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCodigos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCodigos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewCodigos.OptionsMenu.ShowSplitItem = false;
            this.gridViewCodigos.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumaLinha
            // 
            this.labelNenhumaLinha.AllowDrop = true;
            this.labelNenhumaLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumaLinha.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaLinha.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaLinha.Location = new System.Drawing.Point(382, 50);
            this.labelNenhumaLinha.Name = "labelNenhumaLinha";
            this.labelNenhumaLinha.Size = new System.Drawing.Size(587, 358);
            this.labelNenhumaLinha.TabIndex = 6;
            this.labelNenhumaLinha.Text = "Selecione o arquivo...";
            this.labelNenhumaLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(12, 50);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(364, 358);
            this.labelNenhumErro.TabIndex = 6;
            this.labelNenhumErro.Text = "Selecione o arquivo...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlErros
            // 
            this.gridControlErros.Location = new System.Drawing.Point(12, 50);
            this.gridControlErros.MainView = this.gridViewErros;
            this.gridControlErros.Name = "gridControlErros";
            this.gridControlErros.Size = new System.Drawing.Size(364, 358);
            this.gridControlErros.TabIndex = 5;
            this.gridControlErros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErros});
            this.gridControlErros.Visible = false;
            // 
            // gridViewErros
            // 
            this.gridViewErros.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewErros.Appearance.Row.Options.UseFont = true;
            this.gridViewErros.GridControl = this.gridControlErros;
            this.gridViewErros.Name = "gridViewErros";
            this.gridViewErros.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewErros.OptionsFilter.AllowFilterEditor = false;
            this.gridViewErros.OptionsMenu.EnableColumnMenu = false;
            this.gridViewErros.OptionsMenu.EnableFooterMenu = false;
            this.gridViewErros.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewErros.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewErros.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewErros.OptionsMenu.ShowSplitItem = false;
            this.gridViewErros.OptionsView.ShowGroupPanel = false;
            // 
            // checkBoxIgnorarCnpj
            // 
            this.checkBoxIgnorarCnpj.AutoSize = true;
            this.checkBoxIgnorarCnpj.Location = new System.Drawing.Point(16, 12);
            this.checkBoxIgnorarCnpj.Name = "checkBoxIgnorarCnpj";
            this.checkBoxIgnorarCnpj.Size = new System.Drawing.Size(212, 17);
            this.checkBoxIgnorarCnpj.TabIndex = 7;
            this.checkBoxIgnorarCnpj.Text = "Ignorar CNPJ/CPF's vazios ou Inválidos";
            this.checkBoxIgnorarCnpj.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnorarProdutos
            // 
            this.checkBoxIgnorarProdutos.AutoSize = true;
            this.checkBoxIgnorarProdutos.Location = new System.Drawing.Point(234, 12);
            this.checkBoxIgnorarProdutos.Name = "checkBoxIgnorarProdutos";
            this.checkBoxIgnorarProdutos.Size = new System.Drawing.Size(191, 17);
            this.checkBoxIgnorarProdutos.TabIndex = 7;
            this.checkBoxIgnorarProdutos.Text = "Ignorar produtos não encontrados";
            this.checkBoxIgnorarProdutos.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnorarCodigoExterno
            // 
            this.checkBoxIgnorarCodigoExterno.AutoSize = true;
            this.checkBoxIgnorarCodigoExterno.Location = new System.Drawing.Point(431, 12);
            this.checkBoxIgnorarCodigoExterno.Name = "checkBoxIgnorarCodigoExterno";
            this.checkBoxIgnorarCodigoExterno.Size = new System.Drawing.Size(164, 17);
            this.checkBoxIgnorarCodigoExterno.TabIndex = 7;
            this.checkBoxIgnorarCodigoExterno.Text = "Ignorar codigo externo vazio";
            this.checkBoxIgnorarCodigoExterno.UseVisualStyleBackColor = true;
            // 
            // buttonAnalizar
            // 
            this.buttonAnalizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalizar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonAnalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAnalizar.FlatAppearance.BorderSize = 0;
            this.buttonAnalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalizar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAnalizar.ForeColor = System.Drawing.Color.White;
            this.buttonAnalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalizar;
            this.buttonAnalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAnalizar.Location = new System.Drawing.Point(640, 414);
            this.buttonAnalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAnalizar.Name = "buttonAnalizar";
            this.buttonAnalizar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAnalizar.Size = new System.Drawing.Size(141, 52);
            this.buttonAnalizar.TabIndex = 54;
            this.buttonAnalizar.Text = "Analisar [F3]";
            this.buttonAnalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnalizar.UseVisualStyleBackColor = false;
            this.buttonAnalizar.Click += new System.EventHandler(this.buttonAnalizar_Click);
            // 
            // FormRepasseDicionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 481);
            this.Controls.Add(this.buttonAnalizar);
            this.Controls.Add(this.checkBoxIgnorarCodigoExterno);
            this.Controls.Add(this.checkBoxIgnorarProdutos);
            this.Controls.Add(this.checkBoxIgnorarCnpj);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfoArquivo);
            this.Controls.Add(this.labelNenhumErro);
            this.Controls.Add(this.labelNenhumaLinha);
            this.Controls.Add(this.gridControlErros);
            this.Controls.Add(this.gridControlCodigos);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepasseDicionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de códigos de Fornecedor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseDicionario_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private DevExpress.XtraGrid.GridControl gridControlCodigos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodigos;
        private System.Windows.Forms.Label labelNenhumaLinha;
        private System.Windows.Forms.Label labelNenhumErro;
        private DevExpress.XtraGrid.GridControl gridControlErros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErros;
        private System.Windows.Forms.CheckBox checkBoxIgnorarCnpj;
        private System.Windows.Forms.CheckBox checkBoxIgnorarProdutos;
        private System.Windows.Forms.CheckBox checkBoxIgnorarCodigoExterno;
        private System.Windows.Forms.Button buttonAnalizar;
    }
}
