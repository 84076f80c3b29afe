namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas
{
    partial class CapturarVolume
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapturarVolume));
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.numericPesoBruto = new System.Windows.Forms.NumericUpDown();
            this.labelPesoBruto = new System.Windows.Forms.Label();
            this.labelPesoLiquido = new System.Windows.Forms.Label();
            this.numericPesoLiquido = new System.Windows.Forms.NumericUpDown();
            this.labelQtdVolume = new System.Windows.Forms.Label();
            this.numericQtdVolume = new System.Windows.Forms.NumericUpDown();
            this.labelEspecie = new System.Windows.Forms.Label();
            this.labelMarca = new System.Windows.Forms.Label();
            this.labelNumero = new System.Windows.Forms.Label();
            this.textBoxEspecie = new System.Windows.Forms.TextBox();
            this.textBoxMarca = new System.Windows.Forms.TextBox();
            this.textBoxNumeroVolume = new System.Windows.Forms.TextBox();
            this.gridControLacres = new DevExpress.XtraGrid.GridControl();
            this.gridViewLacres = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelLacre = new System.Windows.Forms.Label();
            this.textBoxLacre = new System.Windows.Forms.TextBox();
            this.ButtonAddLacre = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelNenhumLacre = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericPesoBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPesoLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQtdVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControLacres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacres)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(268, 216);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(166, 46);
            this.BtnConfirmar.TabIndex = 15;
            this.BtnConfirmar.Text = "Confirmar";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 216);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(87, 46);
            this.buttonSair.TabIndex = 16;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // numericPesoBruto
            // 
            this.numericPesoBruto.DecimalPlaces = 3;
            this.numericPesoBruto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericPesoBruto.Location = new System.Drawing.Point(12, 32);
            this.numericPesoBruto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPesoBruto.Name = "numericPesoBruto";
            this.numericPesoBruto.Size = new System.Drawing.Size(107, 27);
            this.numericPesoBruto.TabIndex = 1;
            this.numericPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPesoBruto.Enter += new System.EventHandler(this.numericPesoBruto_Enter);
            // 
            // labelPesoBruto
            // 
            this.labelPesoBruto.AutoSize = true;
            this.labelPesoBruto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPesoBruto.Location = new System.Drawing.Point(8, 9);
            this.labelPesoBruto.Name = "labelPesoBruto";
            this.labelPesoBruto.Size = new System.Drawing.Size(76, 19);
            this.labelPesoBruto.TabIndex = 0;
            this.labelPesoBruto.Text = "Peso Bruto";
            // 
            // labelPesoLiquido
            // 
            this.labelPesoLiquido.AutoSize = true;
            this.labelPesoLiquido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPesoLiquido.Location = new System.Drawing.Point(8, 83);
            this.labelPesoLiquido.Name = "labelPesoLiquido";
            this.labelPesoLiquido.Size = new System.Drawing.Size(87, 19);
            this.labelPesoLiquido.TabIndex = 7;
            this.labelPesoLiquido.Text = "Peso Líquido";
            // 
            // numericPesoLiquido
            // 
            this.numericPesoLiquido.DecimalPlaces = 3;
            this.numericPesoLiquido.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericPesoLiquido.Location = new System.Drawing.Point(12, 106);
            this.numericPesoLiquido.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPesoLiquido.Name = "numericPesoLiquido";
            this.numericPesoLiquido.Size = new System.Drawing.Size(107, 27);
            this.numericPesoLiquido.TabIndex = 8;
            this.numericPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPesoLiquido.Enter += new System.EventHandler(this.numericPesoLiquido_Enter);
            // 
            // labelQtdVolume
            // 
            this.labelQtdVolume.AutoSize = true;
            this.labelQtdVolume.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdVolume.Location = new System.Drawing.Point(8, 157);
            this.labelQtdVolume.Name = "labelQtdVolume";
            this.labelQtdVolume.Size = new System.Drawing.Size(87, 19);
            this.labelQtdVolume.TabIndex = 11;
            this.labelQtdVolume.Text = "Qtd. Volume";
            // 
            // numericQtdVolume
            // 
            this.numericQtdVolume.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericQtdVolume.Location = new System.Drawing.Point(12, 180);
            this.numericQtdVolume.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericQtdVolume.Name = "numericQtdVolume";
            this.numericQtdVolume.Size = new System.Drawing.Size(107, 27);
            this.numericQtdVolume.TabIndex = 12;
            this.numericQtdVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericQtdVolume.Enter += new System.EventHandler(this.numericQtdVolume_Enter);
            // 
            // labelEspecie
            // 
            this.labelEspecie.AutoSize = true;
            this.labelEspecie.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEspecie.Location = new System.Drawing.Point(131, 9);
            this.labelEspecie.Name = "labelEspecie";
            this.labelEspecie.Size = new System.Drawing.Size(53, 19);
            this.labelEspecie.TabIndex = 2;
            this.labelEspecie.Text = "Espécie";
            // 
            // labelMarca
            // 
            this.labelMarca.AutoSize = true;
            this.labelMarca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelMarca.Location = new System.Drawing.Point(131, 83);
            this.labelMarca.Name = "labelMarca";
            this.labelMarca.Size = new System.Drawing.Size(47, 19);
            this.labelMarca.TabIndex = 9;
            this.labelMarca.Text = "Marca";
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNumero.Location = new System.Drawing.Point(131, 157);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(75, 19);
            this.labelNumero.TabIndex = 13;
            this.labelNumero.Text = "N° Volume";
            // 
            // textBoxEspecie
            // 
            this.textBoxEspecie.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxEspecie.Location = new System.Drawing.Point(135, 31);
            this.textBoxEspecie.MaxLength = 60;
            this.textBoxEspecie.Name = "textBoxEspecie";
            this.textBoxEspecie.Size = new System.Drawing.Size(129, 27);
            this.textBoxEspecie.TabIndex = 3;
            // 
            // textBoxMarca
            // 
            this.textBoxMarca.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxMarca.Location = new System.Drawing.Point(135, 106);
            this.textBoxMarca.MaxLength = 60;
            this.textBoxMarca.Name = "textBoxMarca";
            this.textBoxMarca.Size = new System.Drawing.Size(129, 27);
            this.textBoxMarca.TabIndex = 10;
            // 
            // textBoxNumeroVolume
            // 
            this.textBoxNumeroVolume.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxNumeroVolume.Location = new System.Drawing.Point(135, 180);
            this.textBoxNumeroVolume.MaxLength = 60;
            this.textBoxNumeroVolume.Name = "textBoxNumeroVolume";
            this.textBoxNumeroVolume.Size = new System.Drawing.Size(129, 27);
            this.textBoxNumeroVolume.TabIndex = 14;
            // 
            // gridControLacres
            // 
            this.gridControLacres.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControLacres.Location = new System.Drawing.Point(270, 62);
            this.gridControLacres.MainView = this.gridViewLacres;
            this.gridControLacres.Margin = new System.Windows.Forms.Padding(2);
            this.gridControLacres.Name = "gridControLacres";
            this.gridControLacres.Size = new System.Drawing.Size(165, 145);
            this.gridControLacres.TabIndex = 0;
            this.gridControLacres.TabStop = false;
            this.gridControLacres.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLacres});
            this.gridControLacres.Visible = false;
            // 
            // gridViewLacres
            // 
            this.gridViewLacres.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewLacres.Appearance.Row.Options.UseFont = true;
            this.gridViewLacres.GridControl = this.gridControLacres;
            this.gridViewLacres.Name = "gridViewLacres";
            this.gridViewLacres.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLacres.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLacres.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLacres.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewLacres.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewLacres.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewLacres.OptionsMenu.ShowSplitItem = false;
            this.gridViewLacres.OptionsView.ShowGroupPanel = false;
            // 
            // labelLacre
            // 
            this.labelLacre.AutoSize = true;
            this.labelLacre.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLacre.Location = new System.Drawing.Point(266, 8);
            this.labelLacre.Name = "labelLacre";
            this.labelLacre.Size = new System.Drawing.Size(41, 19);
            this.labelLacre.TabIndex = 4;
            this.labelLacre.Text = "Lacre";
            // 
            // textBoxLacre
            // 
            this.textBoxLacre.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxLacre.Location = new System.Drawing.Point(270, 30);
            this.textBoxLacre.MaxLength = 60;
            this.textBoxLacre.Name = "textBoxLacre";
            this.textBoxLacre.Size = new System.Drawing.Size(165, 27);
            this.textBoxLacre.TabIndex = 5;
            this.textBoxLacre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLacre_KeyDown);
            // 
            // ButtonAddLacre
            // 
            this.ButtonAddLacre.BackColor = System.Drawing.Color.White;
            this.ButtonAddLacre.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.ButtonAddLacre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonAddLacre.FlatAppearance.BorderSize = 0;
            this.ButtonAddLacre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddLacre.Location = new System.Drawing.Point(410, 31);
            this.ButtonAddLacre.Name = "ButtonAddLacre";
            this.ButtonAddLacre.Size = new System.Drawing.Size(24, 25);
            this.ButtonAddLacre.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ButtonAddLacre, "Adicionar lacre");
            this.ButtonAddLacre.UseVisualStyleBackColor = false;
            this.ButtonAddLacre.Click += new System.EventHandler(this.ButtonAddLacre_Click);
            // 
            // labelNenhumLacre
            // 
            this.labelNenhumLacre.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumLacre.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumLacre.Location = new System.Drawing.Point(270, 62);
            this.labelNenhumLacre.Name = "labelNenhumLacre";
            this.labelNenhumLacre.Size = new System.Drawing.Size(165, 145);
            this.labelNenhumLacre.TabIndex = 18;
            this.labelNenhumLacre.Text = "Nenhum lacre incluso";
            this.labelNenhumLacre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CapturarVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 276);
            this.Controls.Add(this.ButtonAddLacre);
            this.Controls.Add(this.gridControLacres);
            this.Controls.Add(this.textBoxNumeroVolume);
            this.Controls.Add(this.textBoxMarca);
            this.Controls.Add(this.textBoxLacre);
            this.Controls.Add(this.textBoxEspecie);
            this.Controls.Add(this.labelNumero);
            this.Controls.Add(this.labelQtdVolume);
            this.Controls.Add(this.numericQtdVolume);
            this.Controls.Add(this.labelMarca);
            this.Controls.Add(this.labelPesoLiquido);
            this.Controls.Add(this.labelLacre);
            this.Controls.Add(this.numericPesoLiquido);
            this.Controls.Add(this.labelEspecie);
            this.Controls.Add(this.labelPesoBruto);
            this.Controls.Add(this.numericPesoBruto);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.labelNenhumLacre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CapturarVolume";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adicionar volume";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CapturarVolume_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NotasReferenciadas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericPesoBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPesoLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQtdVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControLacres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacres)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.NumericUpDown numericPesoBruto;
        private System.Windows.Forms.Label labelPesoBruto;
        private System.Windows.Forms.Label labelPesoLiquido;
        private System.Windows.Forms.NumericUpDown numericPesoLiquido;
        private System.Windows.Forms.Label labelQtdVolume;
        private System.Windows.Forms.NumericUpDown numericQtdVolume;
        private System.Windows.Forms.Label labelEspecie;
        private System.Windows.Forms.Label labelMarca;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.TextBox textBoxEspecie;
        private System.Windows.Forms.TextBox textBoxMarca;
        private System.Windows.Forms.TextBox textBoxNumeroVolume;
        private DevExpress.XtraGrid.GridControl gridControLacres;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLacres;
        private System.Windows.Forms.Label labelLacre;
        private System.Windows.Forms.TextBox textBoxLacre;
        private System.Windows.Forms.Button ButtonAddLacre;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelNenhumLacre;
    }
}
