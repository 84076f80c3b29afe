namespace OBTETIX.Telas.TelaPromocao
{
    partial class FormRepassePromocao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumErro;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepassePromocao));
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(111, 380);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(300, 52);
            this.labelInfoArquivo.TabIndex = 2;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 380);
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
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(417, 381);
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
            // gridControlProdutos
            // 
            this.gridControlProdutos.Location = new System.Drawing.Point(12, 12);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(587, 318);
            this.gridControlProdutos.TabIndex = 5;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewProdutos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(12, 12);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(587, 318);
            this.labelNenhumErro.TabIndex = 6;
            this.labelNenhumErro.Text = "Selecione o arquivo...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormRepassePromocao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 447);
            this.Controls.Add(this.labelNenhumErro);
            this.Controls.Add(this.gridControlProdutos);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfoArquivo);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepassePromocao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de promoção";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
