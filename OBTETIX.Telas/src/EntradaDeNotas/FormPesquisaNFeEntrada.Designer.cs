namespace OBTETIX.Telas.EntradaDeNotas
{
    partial class FormPesquisaNFeEntrada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisaNFeEntrada));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlNotas = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.labelQtd = new System.Windows.Forms.Label();
            this.groupBoxChave = new System.Windows.Forms.GroupBox();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.groupBoxFornecedor = new System.Windows.Forms.GroupBox();
            this.ButtonSelecionarFornecedor = new System.Windows.Forms.Button();
            this.TextBoxFornecedor = new System.Windows.Forms.TextBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonEntrada = new System.Windows.Forms.RadioButton();
            this.radioButtonEmissao = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.groupBoxEmpresas = new System.Windows.Forms.GroupBox();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tableLayoutPanel.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotas)).BeginInit();
            this.PanelFiltro.SuspendLayout();
            this.groupBoxChave.SuspendLayout();
            this.groupBoxFornecedor.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.PanelFiltro, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(932, 567);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlNotas);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Location = new System.Drawing.Point(3, 142);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(926, 342);
            this.panelGrid.TabIndex = 10;
            // 
            // gridControlNotas
            // 
            this.gridControlNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNotas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotas.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotas.MainView = this.gridViewNotas;
            this.gridControlNotas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotas.Name = "gridControlNotas";
            this.gridControlNotas.Size = new System.Drawing.Size(926, 342);
            this.gridControlNotas.TabIndex = 4;
            this.gridControlNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotas});
            // 
            // gridViewNotas
            // 
            this.gridViewNotas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewNotas.Appearance.Row.Options.UseFont = true;
            this.gridViewNotas.GridControl = this.gridControlNotas;
            this.gridViewNotas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNotas.Name = "gridViewNotas";
            this.gridViewNotas.OptionsBehavior.Editable = false;
            this.gridViewNotas.OptionsSelection.MultiSelect = true;
            this.gridViewNotas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewNotas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewNotas.OptionsView.ShowGroupPanel = false;
            this.gridViewNotas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewNotas_RowClick);
            this.gridViewNotas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewNotas_SelectionChanged);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.BackColor = System.Drawing.SystemColors.Control;
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 22F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(926, 342);
            this.labelNadaEncontrado.TabIndex = 65;
            this.labelNadaEncontrado.Text = "Nada encontrado para este filtro";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.Controls.Add(this.groupBoxEmpresas);
            this.PanelFiltro.Controls.Add(this.labelQtd);
            this.PanelFiltro.Controls.Add(this.groupBoxChave);
            this.PanelFiltro.Controls.Add(this.groupBoxFornecedor);
            this.PanelFiltro.Controls.Add(this.ButtonFiltrar);
            this.PanelFiltro.Controls.Add(this.groupBox2);
            this.PanelFiltro.Controls.Add(this.groupBox1);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFiltro.Location = new System.Drawing.Point(2, 2);
            this.PanelFiltro.Margin = new System.Windows.Forms.Padding(2);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(928, 135);
            this.PanelFiltro.TabIndex = 0;
            // 
            // labelQtd
            // 
            this.labelQtd.BackColor = System.Drawing.SystemColors.Control;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelQtd.ForeColor = System.Drawing.Color.Gray;
            this.labelQtd.Location = new System.Drawing.Point(776, 80);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(130, 48);
            this.labelQtd.TabIndex = 5;
            this.labelQtd.Text = "0";
            this.labelQtd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxChave
            // 
            this.groupBoxChave.Controls.Add(this.textBoxChave);
            this.groupBoxChave.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxChave.Location = new System.Drawing.Point(313, 5);
            this.groupBoxChave.Name = "groupBoxChave";
            this.groupBoxChave.Size = new System.Drawing.Size(457, 56);
            this.groupBoxChave.TabIndex = 3;
            this.groupBoxChave.TabStop = false;
            this.groupBoxChave.Text = "Chave NF-e";
            // 
            // textBoxChave
            // 
            this.textBoxChave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxChave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxChave.Location = new System.Drawing.Point(3, 20);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(451, 25);
            this.textBoxChave.TabIndex = 0;
            this.textBoxChave.TextChanged += new System.EventHandler(this.textBoxChave_TextChanged);
            // 
            // groupBoxFornecedor
            // 
            this.groupBoxFornecedor.Controls.Add(this.ButtonSelecionarFornecedor);
            this.groupBoxFornecedor.Controls.Add(this.TextBoxFornecedor);
            this.groupBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxFornecedor.Location = new System.Drawing.Point(194, 67);
            this.groupBoxFornecedor.Name = "groupBoxFornecedor";
            this.groupBoxFornecedor.Size = new System.Drawing.Size(260, 54);
            this.groupBoxFornecedor.TabIndex = 2;
            this.groupBoxFornecedor.TabStop = false;
            this.groupBoxFornecedor.Text = "Fornecedor";
            // 
            // ButtonSelecionarFornecedor
            // 
            this.ButtonSelecionarFornecedor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonSelecionarFornecedor.BackColor = System.Drawing.Color.White;
            this.ButtonSelecionarFornecedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonSelecionarFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionarFornecedor.Location = new System.Drawing.Point(236, 21);
            this.ButtonSelecionarFornecedor.Name = "ButtonSelecionarFornecedor";
            this.ButtonSelecionarFornecedor.Size = new System.Drawing.Size(20, 22);
            this.ButtonSelecionarFornecedor.TabIndex = 6;
            this.ButtonSelecionarFornecedor.UseVisualStyleBackColor = false;
            this.ButtonSelecionarFornecedor.Click += new System.EventHandler(this.ButtonSelecionarFornecedor_Click);
            // 
            // TextBoxFornecedor
            // 
            this.TextBoxFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxFornecedor.Enabled = false;
            this.TextBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.TextBoxFornecedor.Location = new System.Drawing.Point(3, 20);
            this.TextBoxFornecedor.Name = "TextBoxFornecedor";
            this.TextBoxFornecedor.Size = new System.Drawing.Size(254, 25);
            this.TextBoxFornecedor.TabIndex = 0;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(776, 9);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 66);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(191, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(119, 56);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(3, 20);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(113, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonEntrada);
            this.groupBox1.Controls.Add(this.radioButtonEmissao);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Periodo";
            // 
            // radioButtonEntrada
            // 
            this.radioButtonEntrada.AutoSize = true;
            this.radioButtonEntrada.Checked = true;
            this.radioButtonEntrada.Location = new System.Drawing.Point(93, 23);
            this.radioButtonEntrada.Name = "radioButtonEntrada";
            this.radioButtonEntrada.Size = new System.Drawing.Size(71, 21);
            this.radioButtonEntrada.TabIndex = 68;
            this.radioButtonEntrada.TabStop = true;
            this.radioButtonEntrada.Text = "Entrada";
            this.radioButtonEntrada.UseVisualStyleBackColor = true;
            // 
            // radioButtonEmissao
            // 
            this.radioButtonEmissao.AutoSize = true;
            this.radioButtonEmissao.Location = new System.Drawing.Point(13, 23);
            this.radioButtonEmissao.Name = "radioButtonEmissao";
            this.radioButtonEmissao.Size = new System.Drawing.Size(74, 21);
            this.radioButtonEmissao.TabIndex = 67;
            this.radioButtonEmissao.Text = "Emissão";
            this.radioButtonEmissao.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(11, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = new System.DateTime(2019, 2, 26, 14, 39, 49, 0);
            this.DateEditFim.Location = new System.Drawing.Point(54, 86);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(110, 28);
            this.DateEditFim.TabIndex = 3;
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(54, 49);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(110, 28);
            this.DateEditInicio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(11, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "De:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabelAdministrarAcessos);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.ButtonConfirmar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 490);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 74);
            this.panel1.TabIndex = 5;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 19;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(114, 46);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(761, 11);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(158, 52);
            this.ButtonConfirmar.TabIndex = 0;
            this.ButtonConfirmar.Text = "Confirmar";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // groupBoxEmpresas
            // 
            this.groupBoxEmpresas.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.groupBoxEmpresas.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxEmpresas.Location = new System.Drawing.Point(457, 67);
            this.groupBoxEmpresas.Name = "groupBoxEmpresas";
            this.groupBoxEmpresas.Size = new System.Drawing.Size(310, 54);
            this.groupBoxEmpresas.TabIndex = 6;
            this.groupBoxEmpresas.TabStop = false;
            this.groupBoxEmpresas.Text = "Empresa(s)";
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(3, 20);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(304, 24);
            this.checkedComboBoxEditEmpresas.TabIndex = 8;
            // 
            // FormPesquisaNFeEntrada
            // 
            this.AccessibleName = "NFE-DEVOLUCAO-FORNECEDOR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 567);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisaNFeEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NF-e de Entrada";
            this.Load += new System.EventHandler(this.FormDevolucaoNFeFornecedor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDevolucaoNFeFornecedor_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotas)).EndInit();
            this.PanelFiltro.ResumeLayout(false);
            this.groupBoxChave.ResumeLayout(false);
            this.groupBoxChave.PerformLayout();
            this.groupBoxFornecedor.ResumeLayout(false);
            this.groupBoxFornecedor.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxEmpresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel PanelFiltro;
        private DevExpress.XtraGrid.GridControl gridControlNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxFornecedor;
        private System.Windows.Forms.Button ButtonSelecionarFornecedor;
        private System.Windows.Forms.TextBox TextBoxFornecedor;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxChave;
        private System.Windows.Forms.TextBox textBoxChave;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.RadioButton radioButtonEntrada;
        private System.Windows.Forms.RadioButton radioButtonEmissao;
        private System.Windows.Forms.GroupBox groupBoxEmpresas;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
    }
}
