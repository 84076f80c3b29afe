namespace OBTETIX.Telas.Cadastros.Transporte
{
    partial class FormVeiculos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVeiculos));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.labelPlaca = new System.Windows.Forms.Label();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.comboBoxUF = new System.Windows.Forms.ComboBox();
            this.numericUpDownCapTara = new System.Windows.Forms.NumericUpDown();
            this.labelCapTara = new System.Windows.Forms.Label();
            this.groupBoxCapacidade = new System.Windows.Forms.GroupBox();
            this.numericUpDownCapKG = new System.Windows.Forms.NumericUpDown();
            this.labelCapKg = new System.Windows.Forms.Label();
            this.numericUpDownCapM3 = new System.Windows.Forms.NumericUpDown();
            this.labelCapM3 = new System.Windows.Forms.Label();
            this.comboBoxTipodeRodado = new System.Windows.Forms.ComboBox();
            this.labelTipodeRodado = new System.Windows.Forms.Label();
            this.comboBoxTipodeCarroceria = new System.Windows.Forms.ComboBox();
            this.labelTipodeCarroceria = new System.Windows.Forms.Label();
            this.textBoxRNTC = new System.Windows.Forms.TextBox();
            this.labelRNTC = new System.Windows.Forms.Label();
            this.labelRenavam = new System.Windows.Forms.Label();
            this.textBoxRenavam = new System.Windows.Forms.TextBox();
            this.checkBoxReboque = new System.Windows.Forms.CheckBox();
            this.gridControlVeiculos = new DevExpress.XtraGrid.GridControl();
            this.gridViewVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ButtonNovoVeiculo = new System.Windows.Forms.Button();
            this.ButtonRemoverVeiculo = new System.Windows.Forms.Button();
            this.ButtonAddVeiculo = new System.Windows.Forms.Button();
            this.labelNenhumVeiculo = new System.Windows.Forms.Label();
            this.TextBoxPlaca = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapTara)).BeginInit();
            this.groupBoxCapacidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapKG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculos)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(10, 384);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 343);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 38);
            this.BtnSair.TabIndex = 19;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(484, 343);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 18;
            this.BtnSalvar.Text = "Concluir";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelPlaca
            // 
            this.labelPlaca.AutoSize = true;
            this.labelPlaca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPlaca.Location = new System.Drawing.Point(8, 9);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new System.Drawing.Size(40, 19);
            this.labelPlaca.TabIndex = 0;
            this.labelPlaca.Text = "Placa";
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.AutoSize = true;
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(9, 62);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(23, 17);
            this.LabelTipo.TabIndex = 4;
            this.LabelTipo.Text = "UF";
            // 
            // comboBoxUF
            // 
            this.comboBoxUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUF.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxUF.FormattingEnabled = true;
            this.comboBoxUF.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxUF.Location = new System.Drawing.Point(12, 82);
            this.comboBoxUF.Name = "comboBoxUF";
            this.comboBoxUF.Size = new System.Drawing.Size(141, 28);
            this.comboBoxUF.TabIndex = 5;
            this.comboBoxUF.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // numericUpDownCapTara
            // 
            this.numericUpDownCapTara.AccessibleName = "";
            this.numericUpDownCapTara.DecimalPlaces = 2;
            this.numericUpDownCapTara.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapTara.Location = new System.Drawing.Point(26, 149);
            this.numericUpDownCapTara.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCapTara.Name = "numericUpDownCapTara";
            this.numericUpDownCapTara.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapTara.TabIndex = 5;
            this.numericUpDownCapTara.Tag = "";
            this.numericUpDownCapTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapTara.ValueChanged += new System.EventHandler(this.ValueChangedDescartarAlteracoes);
            this.numericUpDownCapTara.Enter += new System.EventHandler(this.numericUpDownCapTara_Enter);
            // 
            // labelCapTara
            // 
            this.labelCapTara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCapTara.AutoSize = true;
            this.labelCapTara.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapTara.ForeColor = System.Drawing.Color.Black;
            this.labelCapTara.Location = new System.Drawing.Point(23, 130);
            this.labelCapTara.Name = "labelCapTara";
            this.labelCapTara.Size = new System.Drawing.Size(34, 17);
            this.labelCapTara.TabIndex = 4;
            this.labelCapTara.Text = "Tara";
            // 
            // groupBoxCapacidade
            // 
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapKG);
            this.groupBoxCapacidade.Controls.Add(this.labelCapKg);
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapM3);
            this.groupBoxCapacidade.Controls.Add(this.labelCapM3);
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapTara);
            this.groupBoxCapacidade.Controls.Add(this.labelCapTara);
            this.groupBoxCapacidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCapacidade.Location = new System.Drawing.Point(306, 9);
            this.groupBoxCapacidade.Name = "groupBoxCapacidade";
            this.groupBoxCapacidade.Size = new System.Drawing.Size(187, 194);
            this.groupBoxCapacidade.TabIndex = 13;
            this.groupBoxCapacidade.TabStop = false;
            this.groupBoxCapacidade.Text = "Capacidade";
            // 
            // numericUpDownCapKG
            // 
            this.numericUpDownCapKG.AccessibleName = "REQUIRED";
            this.numericUpDownCapKG.DecimalPlaces = 3;
            this.numericUpDownCapKG.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapKG.Location = new System.Drawing.Point(26, 97);
            this.numericUpDownCapKG.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCapKG.Name = "numericUpDownCapKG";
            this.numericUpDownCapKG.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapKG.TabIndex = 3;
            this.numericUpDownCapKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapKG.ValueChanged += new System.EventHandler(this.ValueChangedDescartarAlteracoes);
            this.numericUpDownCapKG.Enter += new System.EventHandler(this.numericUpDownCapKG_Enter);
            // 
            // labelCapKg
            // 
            this.labelCapKg.AutoSize = true;
            this.labelCapKg.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapKg.ForeColor = System.Drawing.Color.Black;
            this.labelCapKg.Location = new System.Drawing.Point(23, 78);
            this.labelCapKg.Name = "labelCapKg";
            this.labelCapKg.Size = new System.Drawing.Size(25, 17);
            this.labelCapKg.TabIndex = 2;
            this.labelCapKg.Text = "KG";
            // 
            // numericUpDownCapM3
            // 
            this.numericUpDownCapM3.AccessibleName = "REQUIRED";
            this.numericUpDownCapM3.DecimalPlaces = 2;
            this.numericUpDownCapM3.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapM3.Location = new System.Drawing.Point(26, 43);
            this.numericUpDownCapM3.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCapM3.Name = "numericUpDownCapM3";
            this.numericUpDownCapM3.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapM3.TabIndex = 1;
            this.numericUpDownCapM3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapM3.ValueChanged += new System.EventHandler(this.ValueChangedDescartarAlteracoes);
            this.numericUpDownCapM3.Enter += new System.EventHandler(this.numericUpDownCapM3_Enter);
            // 
            // labelCapM3
            // 
            this.labelCapM3.AutoSize = true;
            this.labelCapM3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapM3.ForeColor = System.Drawing.Color.Black;
            this.labelCapM3.Location = new System.Drawing.Point(23, 24);
            this.labelCapM3.Name = "labelCapM3";
            this.labelCapM3.Size = new System.Drawing.Size(25, 17);
            this.labelCapM3.TabIndex = 0;
            this.labelCapM3.Text = "M³";
            // 
            // comboBoxTipodeRodado
            // 
            this.comboBoxTipodeRodado.AccessibleName = "REQUIRED";
            this.comboBoxTipodeRodado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipodeRodado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipodeRodado.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxTipodeRodado.FormattingEnabled = true;
            this.comboBoxTipodeRodado.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipodeRodado.Location = new System.Drawing.Point(159, 31);
            this.comboBoxTipodeRodado.Name = "comboBoxTipodeRodado";
            this.comboBoxTipodeRodado.Size = new System.Drawing.Size(141, 28);
            this.comboBoxTipodeRodado.TabIndex = 3;
            this.comboBoxTipodeRodado.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // labelTipodeRodado
            // 
            this.labelTipodeRodado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTipodeRodado.AutoSize = true;
            this.labelTipodeRodado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTipodeRodado.ForeColor = System.Drawing.Color.Black;
            this.labelTipodeRodado.Location = new System.Drawing.Point(156, 11);
            this.labelTipodeRodado.Name = "labelTipodeRodado";
            this.labelTipodeRodado.Size = new System.Drawing.Size(104, 17);
            this.labelTipodeRodado.TabIndex = 2;
            this.labelTipodeRodado.Text = "Tipo de Rodado";
            // 
            // comboBoxTipodeCarroceria
            // 
            this.comboBoxTipodeCarroceria.AccessibleName = "REQUIRED";
            this.comboBoxTipodeCarroceria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipodeCarroceria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipodeCarroceria.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxTipodeCarroceria.FormattingEnabled = true;
            this.comboBoxTipodeCarroceria.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipodeCarroceria.Location = new System.Drawing.Point(159, 82);
            this.comboBoxTipodeCarroceria.Name = "comboBoxTipodeCarroceria";
            this.comboBoxTipodeCarroceria.Size = new System.Drawing.Size(141, 28);
            this.comboBoxTipodeCarroceria.TabIndex = 7;
            this.comboBoxTipodeCarroceria.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // labelTipodeCarroceria
            // 
            this.labelTipodeCarroceria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTipodeCarroceria.AutoSize = true;
            this.labelTipodeCarroceria.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTipodeCarroceria.ForeColor = System.Drawing.Color.Black;
            this.labelTipodeCarroceria.Location = new System.Drawing.Point(156, 62);
            this.labelTipodeCarroceria.Name = "labelTipodeCarroceria";
            this.labelTipodeCarroceria.Size = new System.Drawing.Size(118, 17);
            this.labelTipodeCarroceria.TabIndex = 6;
            this.labelTipodeCarroceria.Text = "Tipo de Carroceria";
            // 
            // textBoxRNTC
            // 
            this.textBoxRNTC.AccessibleName = "REQUIRED";
            this.textBoxRNTC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRNTC.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRNTC.Location = new System.Drawing.Point(12, 130);
            this.textBoxRNTC.MaxLength = 20;
            this.textBoxRNTC.Name = "textBoxRNTC";
            this.textBoxRNTC.Size = new System.Drawing.Size(141, 25);
            this.textBoxRNTC.TabIndex = 9;
            this.textBoxRNTC.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // labelRNTC
            // 
            this.labelRNTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRNTC.AutoSize = true;
            this.labelRNTC.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRNTC.ForeColor = System.Drawing.Color.Black;
            this.labelRNTC.Location = new System.Drawing.Point(9, 110);
            this.labelRNTC.Name = "labelRNTC";
            this.labelRNTC.Size = new System.Drawing.Size(41, 17);
            this.labelRNTC.TabIndex = 8;
            this.labelRNTC.Text = "RNTC";
            // 
            // labelRenavam
            // 
            this.labelRenavam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRenavam.AutoSize = true;
            this.labelRenavam.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRenavam.ForeColor = System.Drawing.Color.Black;
            this.labelRenavam.Location = new System.Drawing.Point(9, 158);
            this.labelRenavam.Name = "labelRenavam";
            this.labelRenavam.Size = new System.Drawing.Size(61, 17);
            this.labelRenavam.TabIndex = 11;
            this.labelRenavam.Text = "Renavam";
            // 
            // textBoxRenavam
            // 
            this.textBoxRenavam.AccessibleName = "REQUIRED";
            this.textBoxRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRenavam.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRenavam.Location = new System.Drawing.Point(12, 178);
            this.textBoxRenavam.MaxLength = 11;
            this.textBoxRenavam.Name = "textBoxRenavam";
            this.textBoxRenavam.Size = new System.Drawing.Size(141, 25);
            this.textBoxRenavam.TabIndex = 12;
            this.textBoxRenavam.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // checkBoxReboque
            // 
            this.checkBoxReboque.AccessibleName = "REQUIRED";
            this.checkBoxReboque.AutoSize = true;
            this.checkBoxReboque.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxReboque.Location = new System.Drawing.Point(159, 131);
            this.checkBoxReboque.Name = "checkBoxReboque";
            this.checkBoxReboque.Size = new System.Drawing.Size(82, 23);
            this.checkBoxReboque.TabIndex = 10;
            this.checkBoxReboque.Text = "Reboque";
            this.checkBoxReboque.UseVisualStyleBackColor = true;
            // 
            // gridControlVeiculos
            // 
            this.gridControlVeiculos.Location = new System.Drawing.Point(12, 209);
            this.gridControlVeiculos.MainView = this.gridViewVeiculos;
            this.gridControlVeiculos.Name = "gridControlVeiculos";
            this.gridControlVeiculos.Size = new System.Drawing.Size(621, 124);
            this.gridControlVeiculos.TabIndex = 17;
            this.gridControlVeiculos.TabStop = false;
            this.gridControlVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVeiculos});
            // 
            // gridViewVeiculos
            // 
            this.gridViewVeiculos.GridControl = this.gridControlVeiculos;
            this.gridViewVeiculos.Name = "gridViewVeiculos";
            this.gridViewVeiculos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVeiculos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVeiculos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVeiculos.OptionsView.ShowGroupPanel = false;
            this.gridViewVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVeiculos_RowClick);
            // 
            // ButtonNovoVeiculo
            // 
            this.ButtonNovoVeiculo.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonNovoVeiculo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovoVeiculo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovoVeiculo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonNovoVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovoVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonNovoVeiculo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovoVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo1;
            this.ButtonNovoVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovoVeiculo.Location = new System.Drawing.Point(499, 62);
            this.ButtonNovoVeiculo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovoVeiculo.Name = "ButtonNovoVeiculo";
            this.ButtonNovoVeiculo.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonNovoVeiculo.Size = new System.Drawing.Size(134, 40);
            this.ButtonNovoVeiculo.TabIndex = 15;
            this.ButtonNovoVeiculo.Text = "Novo";
            this.ButtonNovoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovoVeiculo.UseVisualStyleBackColor = false;
            this.ButtonNovoVeiculo.Visible = false;
            this.ButtonNovoVeiculo.Click += new System.EventHandler(this.ButtonNovoVeiculo_Click);
            // 
            // ButtonRemoverVeiculo
            // 
            this.ButtonRemoverVeiculo.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.ButtonRemoverVeiculo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonRemoverVeiculo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonRemoverVeiculo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonRemoverVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoverVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonRemoverVeiculo.ForeColor = System.Drawing.Color.White;
            this.ButtonRemoverVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.ButtonRemoverVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonRemoverVeiculo.Location = new System.Drawing.Point(499, 106);
            this.ButtonRemoverVeiculo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonRemoverVeiculo.Name = "ButtonRemoverVeiculo";
            this.ButtonRemoverVeiculo.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonRemoverVeiculo.Size = new System.Drawing.Size(134, 40);
            this.ButtonRemoverVeiculo.TabIndex = 16;
            this.ButtonRemoverVeiculo.Text = "Remover";
            this.ButtonRemoverVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonRemoverVeiculo.UseVisualStyleBackColor = false;
            this.ButtonRemoverVeiculo.Visible = false;
            this.ButtonRemoverVeiculo.Click += new System.EventHandler(this.ButtonRemoverVeiculo_Click);
            // 
            // ButtonAddVeiculo
            // 
            this.ButtonAddVeiculo.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonAddVeiculo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonAddVeiculo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonAddVeiculo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonAddVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonAddVeiculo.ForeColor = System.Drawing.Color.White;
            this.ButtonAddVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo1;
            this.ButtonAddVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonAddVeiculo.Location = new System.Drawing.Point(499, 18);
            this.ButtonAddVeiculo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAddVeiculo.Name = "ButtonAddVeiculo";
            this.ButtonAddVeiculo.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonAddVeiculo.Size = new System.Drawing.Size(134, 40);
            this.ButtonAddVeiculo.TabIndex = 14;
            this.ButtonAddVeiculo.Text = "Adicionar ";
            this.ButtonAddVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonAddVeiculo.UseVisualStyleBackColor = false;
            this.ButtonAddVeiculo.Click += new System.EventHandler(this.ButtonAddGrade_Click);
            // 
            // labelNenhumVeiculo
            // 
            this.labelNenhumVeiculo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumVeiculo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVeiculo.Location = new System.Drawing.Point(12, 209);
            this.labelNenhumVeiculo.Name = "labelNenhumVeiculo";
            this.labelNenhumVeiculo.Size = new System.Drawing.Size(621, 124);
            this.labelNenhumVeiculo.TabIndex = 41;
            this.labelNenhumVeiculo.Text = "Nenhum veículo incluso";
            this.labelNenhumVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBoxPlaca
            // 
            this.TextBoxPlaca.AccessibleName = "REQUIRED";
            this.TextBoxPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxPlaca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.TextBoxPlaca.Location = new System.Drawing.Point(12, 31);
            this.TextBoxPlaca.MaxLength = 7;
            this.TextBoxPlaca.Name = "TextBoxPlaca";
            this.TextBoxPlaca.Size = new System.Drawing.Size(141, 25);
            this.TextBoxPlaca.TabIndex = 1;
            this.TextBoxPlaca.TextChanged += new System.EventHandler(this.TextChangedDescartarAlteracoes);
            // 
            // FormVeiculos
            // 
            this.AccessibleName = "CAD-TRANSPORTE-VEICULO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 409);
            this.Controls.Add(this.ButtonNovoVeiculo);
            this.Controls.Add(this.ButtonRemoverVeiculo);
            this.Controls.Add(this.ButtonAddVeiculo);
            this.Controls.Add(this.gridControlVeiculos);
            this.Controls.Add(this.checkBoxReboque);
            this.Controls.Add(this.textBoxRenavam);
            this.Controls.Add(this.TextBoxPlaca);
            this.Controls.Add(this.textBoxRNTC);
            this.Controls.Add(this.groupBoxCapacidade);
            this.Controls.Add(this.labelRenavam);
            this.Controls.Add(this.labelRNTC);
            this.Controls.Add(this.labelTipodeCarroceria);
            this.Controls.Add(this.labelTipodeRodado);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipodeCarroceria);
            this.Controls.Add(this.comboBoxTipodeRodado);
            this.Controls.Add(this.comboBoxUF);
            this.Controls.Add(this.labelPlaca);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.labelNenhumVeiculo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVeiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Transportadora - Veiculos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVeiculos_FormClosing);
            this.Load += new System.EventHandler(this.FormVeiculos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_keyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapTara)).EndInit();
            this.groupBoxCapacidade.ResumeLayout(false);
            this.groupBoxCapacidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapKG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label labelPlaca;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxUF;
        private System.Windows.Forms.NumericUpDown numericUpDownCapTara;
        private System.Windows.Forms.Label labelCapTara;
        private System.Windows.Forms.GroupBox groupBoxCapacidade;
        private System.Windows.Forms.NumericUpDown numericUpDownCapKG;
        private System.Windows.Forms.Label labelCapKg;
        private System.Windows.Forms.NumericUpDown numericUpDownCapM3;
        private System.Windows.Forms.Label labelCapM3;
        private System.Windows.Forms.ComboBox comboBoxTipodeRodado;
        private System.Windows.Forms.Label labelTipodeRodado;
        private System.Windows.Forms.ComboBox comboBoxTipodeCarroceria;
        private System.Windows.Forms.Label labelTipodeCarroceria;
        private System.Windows.Forms.TextBox textBoxRNTC;
        private System.Windows.Forms.Label labelRNTC;
        private System.Windows.Forms.Label labelRenavam;
        private System.Windows.Forms.TextBox textBoxRenavam;
        private System.Windows.Forms.CheckBox checkBoxReboque;
        private DevExpress.XtraGrid.GridControl gridControlVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVeiculos;
        private System.Windows.Forms.Button ButtonNovoVeiculo;
        private System.Windows.Forms.Button ButtonRemoverVeiculo;
        private System.Windows.Forms.Button ButtonAddVeiculo;
        private System.Windows.Forms.Label labelNenhumVeiculo;
        private System.Windows.Forms.TextBox TextBoxPlaca;
    }
}
