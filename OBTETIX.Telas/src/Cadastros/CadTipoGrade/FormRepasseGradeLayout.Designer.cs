namespace OBTETIX.Telas.Cadastros.CadTipoGrade
{
    partial class FormRepasseGradeLayout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseGradeLayout));
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.gridControlCodigos = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodigos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.labelNenhumaLinha = new System.Windows.Forms.Label();
            this.gridControlErros = new DevExpress.XtraGrid.GridControl();
            this.gridViewErros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonAnalizar = new System.Windows.Forms.Button();
            this.numericUpDownCusto = new System.Windows.Forms.NumericUpDown();
            this.labelCusto = new System.Windows.Forms.Label();
            this.numericUpDownCompra = new System.Windows.Forms.NumericUpDown();
            this.labelCompra = new System.Windows.Forms.Label();
            this.numericUpDownVenda = new System.Windows.Forms.NumericUpDown();
            this.labelVenda = new System.Windows.Forms.Label();
            this.numericUpDownMinimo = new System.Windows.Forms.NumericUpDown();
            this.labelMinimo = new System.Windows.Forms.Label();
            this.numericUpDownMaximo = new System.Windows.Forms.NumericUpDown();
            this.labelMaximo = new System.Windows.Forms.Label();
            this.textBoxLinha = new System.Windows.Forms.TextBox();
            this.labelLinha = new System.Windows.Forms.Label();
            this.labelColuna = new System.Windows.Forms.Label();
            this.textBoxColuna = new System.Windows.Forms.TextBox();
            this.labelTipo = new System.Windows.Forms.Label();
            this.textBoxTipoGrade = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(656, 467);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 18;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(12, 467);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(93, 52);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(115, 467);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(386, 52);
            this.labelInfoArquivo.TabIndex = 20;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            // 
            // gridControlCodigos
            // 
            this.gridControlCodigos.Location = new System.Drawing.Point(337, 148);
            this.gridControlCodigos.MainView = this.gridViewCodigos;
            this.gridControlCodigos.Name = "gridControlCodigos";
            this.gridControlCodigos.Size = new System.Drawing.Size(501, 309);
            this.gridControlCodigos.TabIndex = 58;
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
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(12, 148);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(319, 309);
            this.labelNenhumErro.TabIndex = 16;
            this.labelNenhumErro.Text = "Selecione o arquivo...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNenhumaLinha
            // 
            this.labelNenhumaLinha.AllowDrop = true;
            this.labelNenhumaLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumaLinha.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaLinha.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaLinha.Location = new System.Drawing.Point(337, 148);
            this.labelNenhumaLinha.Name = "labelNenhumaLinha";
            this.labelNenhumaLinha.Size = new System.Drawing.Size(501, 309);
            this.labelNenhumaLinha.TabIndex = 17;
            this.labelNenhumaLinha.Text = "Selecione o arquivo...";
            this.labelNenhumaLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlErros
            // 
            this.gridControlErros.Location = new System.Drawing.Point(12, 148);
            this.gridControlErros.MainView = this.gridViewErros;
            this.gridControlErros.Name = "gridControlErros";
            this.gridControlErros.Size = new System.Drawing.Size(319, 309);
            this.gridControlErros.TabIndex = 59;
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
            // buttonAnalizar
            // 
            this.buttonAnalizar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonAnalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAnalizar.FlatAppearance.BorderSize = 0;
            this.buttonAnalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalizar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAnalizar.ForeColor = System.Drawing.Color.White;
            this.buttonAnalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalizar;
            this.buttonAnalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAnalizar.Location = new System.Drawing.Point(507, 467);
            this.buttonAnalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAnalizar.Name = "buttonAnalizar";
            this.buttonAnalizar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAnalizar.Size = new System.Drawing.Size(143, 52);
            this.buttonAnalizar.TabIndex = 19;
            this.buttonAnalizar.Text = "Analisar [F3]";
            this.buttonAnalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnalizar.UseVisualStyleBackColor = false;
            this.buttonAnalizar.Click += new System.EventHandler(this.buttonAnalizar_Click);
            // 
            // numericUpDownCusto
            // 
            this.numericUpDownCusto.DecimalPlaces = 2;
            this.numericUpDownCusto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownCusto.Location = new System.Drawing.Point(12, 36);
            this.numericUpDownCusto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCusto.Name = "numericUpDownCusto";
            this.numericUpDownCusto.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownCusto.TabIndex = 1;
            this.numericUpDownCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCusto.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labelCusto
            // 
            this.labelCusto.AllowDrop = true;
            this.labelCusto.AutoSize = true;
            this.labelCusto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCusto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCusto.ForeColor = System.Drawing.Color.Black;
            this.labelCusto.Location = new System.Drawing.Point(8, 12);
            this.labelCusto.Name = "labelCusto";
            this.labelCusto.Size = new System.Drawing.Size(50, 21);
            this.labelCusto.TabIndex = 0;
            this.labelCusto.Text = "Custo";
            this.labelCusto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownCompra
            // 
            this.numericUpDownCompra.DecimalPlaces = 2;
            this.numericUpDownCompra.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownCompra.Location = new System.Drawing.Point(198, 36);
            this.numericUpDownCompra.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCompra.Name = "numericUpDownCompra";
            this.numericUpDownCompra.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownCompra.TabIndex = 3;
            this.numericUpDownCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCompra.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // labelCompra
            // 
            this.labelCompra.AllowDrop = true;
            this.labelCompra.AutoSize = true;
            this.labelCompra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCompra.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCompra.ForeColor = System.Drawing.Color.Black;
            this.labelCompra.Location = new System.Drawing.Point(194, 12);
            this.labelCompra.Name = "labelCompra";
            this.labelCompra.Size = new System.Drawing.Size(66, 21);
            this.labelCompra.TabIndex = 2;
            this.labelCompra.Text = "Compra";
            this.labelCompra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownVenda
            // 
            this.numericUpDownVenda.DecimalPlaces = 2;
            this.numericUpDownVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownVenda.Location = new System.Drawing.Point(371, 36);
            this.numericUpDownVenda.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownVenda.Name = "numericUpDownVenda";
            this.numericUpDownVenda.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownVenda.TabIndex = 5;
            this.numericUpDownVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVenda.Value = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            // 
            // labelVenda
            // 
            this.labelVenda.AllowDrop = true;
            this.labelVenda.AutoSize = true;
            this.labelVenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelVenda.ForeColor = System.Drawing.Color.Black;
            this.labelVenda.Location = new System.Drawing.Point(367, 12);
            this.labelVenda.Name = "labelVenda";
            this.labelVenda.Size = new System.Drawing.Size(54, 21);
            this.labelVenda.TabIndex = 4;
            this.labelVenda.Text = "Venda";
            this.labelVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownMinimo
            // 
            this.numericUpDownMinimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownMinimo.Location = new System.Drawing.Point(555, 36);
            this.numericUpDownMinimo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownMinimo.Name = "numericUpDownMinimo";
            this.numericUpDownMinimo.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownMinimo.TabIndex = 7;
            this.numericUpDownMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMinimo
            // 
            this.labelMinimo.AllowDrop = true;
            this.labelMinimo.AutoSize = true;
            this.labelMinimo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMinimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelMinimo.ForeColor = System.Drawing.Color.Black;
            this.labelMinimo.Location = new System.Drawing.Point(551, 12);
            this.labelMinimo.Name = "labelMinimo";
            this.labelMinimo.Size = new System.Drawing.Size(91, 21);
            this.labelMinimo.TabIndex = 6;
            this.labelMinimo.Text = "Est. Mínimo";
            this.labelMinimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownMaximo
            // 
            this.numericUpDownMaximo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownMaximo.Location = new System.Drawing.Point(716, 36);
            this.numericUpDownMaximo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownMaximo.Name = "numericUpDownMaximo";
            this.numericUpDownMaximo.Size = new System.Drawing.Size(120, 29);
            this.numericUpDownMaximo.TabIndex = 9;
            this.numericUpDownMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMaximo
            // 
            this.labelMaximo.AllowDrop = true;
            this.labelMaximo.AutoSize = true;
            this.labelMaximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMaximo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelMaximo.ForeColor = System.Drawing.Color.Black;
            this.labelMaximo.Location = new System.Drawing.Point(712, 12);
            this.labelMaximo.Name = "labelMaximo";
            this.labelMaximo.Size = new System.Drawing.Size(93, 21);
            this.labelMaximo.TabIndex = 8;
            this.labelMaximo.Text = "Est. Máximo";
            this.labelMaximo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxLinha
            // 
            this.textBoxLinha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLinha.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxLinha.Location = new System.Drawing.Point(340, 94);
            this.textBoxLinha.Name = "textBoxLinha";
            this.textBoxLinha.Size = new System.Drawing.Size(245, 31);
            this.textBoxLinha.TabIndex = 13;
            this.textBoxLinha.Text = "COR";
            // 
            // labelLinha
            // 
            this.labelLinha.AllowDrop = true;
            this.labelLinha.AutoSize = true;
            this.labelLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLinha.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelLinha.ForeColor = System.Drawing.Color.Black;
            this.labelLinha.Location = new System.Drawing.Point(335, 70);
            this.labelLinha.Name = "labelLinha";
            this.labelLinha.Size = new System.Drawing.Size(48, 21);
            this.labelLinha.TabIndex = 12;
            this.labelLinha.Text = "Linha";
            this.labelLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelColuna
            // 
            this.labelColuna.AllowDrop = true;
            this.labelColuna.AutoSize = true;
            this.labelColuna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColuna.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelColuna.ForeColor = System.Drawing.Color.Black;
            this.labelColuna.Location = new System.Drawing.Point(586, 70);
            this.labelColuna.Name = "labelColuna";
            this.labelColuna.Size = new System.Drawing.Size(59, 21);
            this.labelColuna.TabIndex = 14;
            this.labelColuna.Text = "Coluna";
            this.labelColuna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxColuna
            // 
            this.textBoxColuna.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxColuna.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxColuna.Location = new System.Drawing.Point(591, 94);
            this.textBoxColuna.Name = "textBoxColuna";
            this.textBoxColuna.Size = new System.Drawing.Size(245, 31);
            this.textBoxColuna.TabIndex = 15;
            this.textBoxColuna.Text = "TAMANHO";
            // 
            // labelTipo
            // 
            this.labelTipo.AllowDrop = true;
            this.labelTipo.AutoSize = true;
            this.labelTipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTipo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTipo.ForeColor = System.Drawing.Color.Black;
            this.labelTipo.Location = new System.Drawing.Point(8, 70);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(107, 21);
            this.labelTipo.TabIndex = 10;
            this.labelTipo.Text = "Tipo de Grade";
            this.labelTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTipoGrade
            // 
            this.textBoxTipoGrade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTipoGrade.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxTipoGrade.Location = new System.Drawing.Point(13, 94);
            this.textBoxTipoGrade.Name = "textBoxTipoGrade";
            this.textBoxTipoGrade.Size = new System.Drawing.Size(321, 31);
            this.textBoxTipoGrade.TabIndex = 11;
            this.textBoxTipoGrade.Text = "COR TAMANHO REPASSE";
            // 
            // FormRepasseGradeLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 533);
            this.Controls.Add(this.textBoxColuna);
            this.Controls.Add(this.textBoxTipoGrade);
            this.Controls.Add(this.textBoxLinha);
            this.Controls.Add(this.labelMaximo);
            this.Controls.Add(this.labelMinimo);
            this.Controls.Add(this.labelVenda);
            this.Controls.Add(this.labelColuna);
            this.Controls.Add(this.labelTipo);
            this.Controls.Add(this.labelCompra);
            this.Controls.Add(this.labelLinha);
            this.Controls.Add(this.labelCusto);
            this.Controls.Add(this.numericUpDownMaximo);
            this.Controls.Add(this.numericUpDownMinimo);
            this.Controls.Add(this.numericUpDownVenda);
            this.Controls.Add(this.numericUpDownCompra);
            this.Controls.Add(this.numericUpDownCusto);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfoArquivo);
            this.Controls.Add(this.buttonAnalizar);
            this.Controls.Add(this.gridControlCodigos);
            this.Controls.Add(this.labelNenhumErro);
            this.Controls.Add(this.gridControlErros);
            this.Controls.Add(this.labelNenhumaLinha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepasseGradeLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse Grade";
            this.Load += new System.EventHandler(this.FormRepasseGradeLayout_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseGradeLayout_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Label labelInfoArquivo;
        private DevExpress.XtraGrid.GridControl gridControlCodigos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodigos;
        private System.Windows.Forms.Label labelNenhumErro;
        private System.Windows.Forms.Label labelNenhumaLinha;
        private DevExpress.XtraGrid.GridControl gridControlErros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErros;
        private System.Windows.Forms.Button buttonAnalizar;
        private System.Windows.Forms.NumericUpDown numericUpDownCusto;
        private System.Windows.Forms.Label labelCusto;
        private System.Windows.Forms.NumericUpDown numericUpDownCompra;
        private System.Windows.Forms.Label labelCompra;
        private System.Windows.Forms.NumericUpDown numericUpDownVenda;
        private System.Windows.Forms.Label labelVenda;
        private System.Windows.Forms.NumericUpDown numericUpDownMinimo;
        private System.Windows.Forms.Label labelMinimo;
        private System.Windows.Forms.NumericUpDown numericUpDownMaximo;
        private System.Windows.Forms.Label labelMaximo;
        private System.Windows.Forms.TextBox textBoxLinha;
        private System.Windows.Forms.Label labelLinha;
        private System.Windows.Forms.Label labelColuna;
        private System.Windows.Forms.TextBox textBoxColuna;
        private System.Windows.Forms.Label labelTipo;
        private System.Windows.Forms.TextBox textBoxTipoGrade;
    }
}
