namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    partial class FormPesquisarCaixa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarCaixa));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxDataFim = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroCaixa = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarOperador = new System.Windows.Forms.Button();
            this.TextBoxOperador = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.RadioButtonAmbos = new System.Windows.Forms.RadioButton();
            this.RadioButtonFechados = new System.Windows.Forms.RadioButton();
            this.RadioButtonAbertos = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.GridCaixas = new DevExpress.XtraGrid.GridControl();
            this.gridViewCaixas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxEmpresa = new System.Windows.Forms.GroupBox();
            this.buttonBuscarEmpresa = new System.Windows.Forms.Button();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonSelecionar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroCaixa)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaixas)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxEmpresa.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TextBoxDataFim);
            this.groupBox1.Controls.Add(this.TextBoxDataInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de abertura";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(1, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // TextBoxDataFim
            // 
            this.TextBoxDataFim.EditValue = null;
            this.TextBoxDataFim.Location = new System.Drawing.Point(45, 62);
            this.TextBoxDataFim.Name = "TextBoxDataFim";
            this.TextBoxDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.TextBoxDataFim.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Size = new System.Drawing.Size(125, 28);
            this.TextBoxDataFim.TabIndex = 1;
            this.TextBoxDataFim.EditValueChanged += new System.EventHandler(this.TextBoxDataFim_EditValueChanged);
            // 
            // TextBoxDataInicio
            // 
            this.TextBoxDataInicio.EditValue = null;
            this.TextBoxDataInicio.Location = new System.Drawing.Point(45, 25);
            this.TextBoxDataInicio.Name = "TextBoxDataInicio";
            this.TextBoxDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.TextBoxDataInicio.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Size = new System.Drawing.Size(125, 28);
            this.TextBoxDataInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(1, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroCaixa);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(185, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(105, 107);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Número";
            // 
            // TextBoxNumeroCaixa
            // 
            this.TextBoxNumeroCaixa.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.TextBoxNumeroCaixa.Location = new System.Drawing.Point(10, 43);
            this.TextBoxNumeroCaixa.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroCaixa.Name = "TextBoxNumeroCaixa";
            this.TextBoxNumeroCaixa.Size = new System.Drawing.Size(89, 35);
            this.TextBoxNumeroCaixa.TabIndex = 0;
            this.TextBoxNumeroCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ButtonPesquisarOperador);
            this.groupBox4.Controls.Add(this.TextBoxOperador);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(296, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(325, 56);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Operador";
            // 
            // ButtonPesquisarOperador
            // 
            this.ButtonPesquisarOperador.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarOperador.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarOperador.BackgroundImage")));
            this.ButtonPesquisarOperador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarOperador.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarOperador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarOperador.Location = new System.Drawing.Point(293, 24);
            this.ButtonPesquisarOperador.Name = "ButtonPesquisarOperador";
            this.ButtonPesquisarOperador.Size = new System.Drawing.Size(26, 24);
            this.ButtonPesquisarOperador.TabIndex = 1;
            this.ButtonPesquisarOperador.UseVisualStyleBackColor = false;
            this.ButtonPesquisarOperador.Click += new System.EventHandler(this.ButtonPesquisarOperador_Click);
            // 
            // TextBoxOperador
            // 
            this.TextBoxOperador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxOperador.Enabled = false;
            this.TextBoxOperador.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.TextBoxOperador.Location = new System.Drawing.Point(7, 23);
            this.TextBoxOperador.Name = "TextBoxOperador";
            this.TextBoxOperador.Size = new System.Drawing.Size(313, 26);
            this.TextBoxOperador.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.RadioButtonAmbos);
            this.groupBox6.Controls.Add(this.RadioButtonFechados);
            this.groupBox6.Controls.Add(this.RadioButtonAbertos);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox6.Location = new System.Drawing.Point(9, 115);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(281, 45);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Status";
            // 
            // RadioButtonAmbos
            // 
            this.RadioButtonAmbos.AutoSize = true;
            this.RadioButtonAmbos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonAmbos.Location = new System.Drawing.Point(193, 17);
            this.RadioButtonAmbos.Name = "RadioButtonAmbos";
            this.RadioButtonAmbos.Size = new System.Drawing.Size(63, 20);
            this.RadioButtonAmbos.TabIndex = 2;
            this.RadioButtonAmbos.Text = "Ambos";
            this.RadioButtonAmbos.UseVisualStyleBackColor = true;
            // 
            // RadioButtonFechados
            // 
            this.RadioButtonFechados.AutoSize = true;
            this.RadioButtonFechados.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonFechados.Location = new System.Drawing.Point(104, 17);
            this.RadioButtonFechados.Name = "RadioButtonFechados";
            this.RadioButtonFechados.Size = new System.Drawing.Size(84, 20);
            this.RadioButtonFechados.TabIndex = 1;
            this.RadioButtonFechados.Text = "Fechado(s)";
            this.RadioButtonFechados.UseVisualStyleBackColor = true;
            // 
            // RadioButtonAbertos
            // 
            this.RadioButtonAbertos.AutoSize = true;
            this.RadioButtonAbertos.Checked = true;
            this.RadioButtonAbertos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonAbertos.Location = new System.Drawing.Point(24, 17);
            this.RadioButtonAbertos.Name = "RadioButtonAbertos";
            this.RadioButtonAbertos.Size = new System.Drawing.Size(75, 20);
            this.RadioButtonAbertos.TabIndex = 0;
            this.RadioButtonAbertos.TabStop = true;
            this.RadioButtonAbertos.Text = "Aberto(s)";
            this.RadioButtonAbertos.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(772, 584);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelNadaEncontrado);
            this.panel2.Controls.Add(this.GridCaixas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 180);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 321);
            this.panel2.TabIndex = 4;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(766, 63);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // GridCaixas
            // 
            this.GridCaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCaixas.Location = new System.Drawing.Point(0, 0);
            this.GridCaixas.MainView = this.gridViewCaixas;
            this.GridCaixas.Name = "GridCaixas";
            this.GridCaixas.Size = new System.Drawing.Size(766, 321);
            this.GridCaixas.TabIndex = 1;
            this.GridCaixas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCaixas});
            // 
            // gridViewCaixas
            // 
            this.gridViewCaixas.ActiveFilterEnabled = false;
            this.gridViewCaixas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewCaixas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewCaixas.Appearance.Row.Options.UseFont = true;
            this.gridViewCaixas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCaixas.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCaixas.GridControl = this.GridCaixas;
            this.gridViewCaixas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCaixas.Name = "gridViewCaixas";
            this.gridViewCaixas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewCaixas.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewCaixas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewCaixas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCaixas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCaixas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCaixas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCaixas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCaixas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCaixas.OptionsMenu.ShowSplitItem = false;
            this.gridViewCaixas.OptionsView.ShowGroupPanel = false;
            this.gridViewCaixas.OptionsView.ShowIndicator = false;
            this.gridViewCaixas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCaixas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCaixas_RowClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxEmpresa);
            this.panel1.Controls.Add(this.labelQuantidadeListada);
            this.panel1.Controls.Add(this.ButtonFiltrar);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 171);
            this.panel1.TabIndex = 0;
            // 
            // groupBoxEmpresa
            // 
            this.groupBoxEmpresa.Controls.Add(this.buttonBuscarEmpresa);
            this.groupBoxEmpresa.Controls.Add(this.textBoxEmpresa);
            this.groupBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxEmpresa.Location = new System.Drawing.Point(296, 90);
            this.groupBoxEmpresa.Name = "groupBoxEmpresa";
            this.groupBoxEmpresa.Size = new System.Drawing.Size(325, 56);
            this.groupBoxEmpresa.TabIndex = 70;
            this.groupBoxEmpresa.TabStop = false;
            this.groupBoxEmpresa.Text = "Empresa";
            // 
            // buttonBuscarEmpresa
            // 
            this.buttonBuscarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonBuscarEmpresa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBuscarEmpresa.BackgroundImage")));
            this.buttonBuscarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonBuscarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarEmpresa.Location = new System.Drawing.Point(293, 24);
            this.buttonBuscarEmpresa.Name = "buttonBuscarEmpresa";
            this.buttonBuscarEmpresa.Size = new System.Drawing.Size(26, 24);
            this.buttonBuscarEmpresa.TabIndex = 1;
            this.buttonBuscarEmpresa.UseVisualStyleBackColor = false;
            this.buttonBuscarEmpresa.Click += new System.EventHandler(this.buttonBuscarEmpresa_Click);
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxEmpresa.Location = new System.Drawing.Point(7, 23);
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.Size = new System.Drawing.Size(313, 26);
            this.textBoxEmpresa.TabIndex = 0;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(627, 106);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(130, 27);
            this.labelQuantidadeListada.TabIndex = 69;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.ButtonFiltrar.Location = new System.Drawing.Point(627, 37);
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
            // panel3
            // 
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Controls.Add(this.ButtonSelecionar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 507);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(766, 74);
            this.panel3.TabIndex = 5;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 53;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(2);
            this.BtnSair.Size = new System.Drawing.Size(109, 44);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonSelecionar
            // 
            this.ButtonSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionar.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonSelecionar.ForeColor = System.Drawing.Color.White;
            this.ButtonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSelecionar.Location = new System.Drawing.Point(619, 7);
            this.ButtonSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSelecionar.Name = "ButtonSelecionar";
            this.ButtonSelecionar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSelecionar.Size = new System.Drawing.Size(138, 56);
            this.ButtonSelecionar.TabIndex = 0;
            this.ButtonSelecionar.Text = "Selecionar";
            this.ButtonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSelecionar.UseVisualStyleBackColor = false;
            this.ButtonSelecionar.Click += new System.EventHandler(this.ButtonSelecionar_Click);
            // 
            // FormPesquisarCaixa
            // 
            this.AccessibleName = "CXA-PESQUISAR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 584);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisar Caixa";
            this.Load += new System.EventHandler(this.FormPesquisarCaixa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarCaixa_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroCaixa)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaixas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBoxEmpresa.ResumeLayout(false);
            this.groupBoxEmpresa.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit TextBoxDataFim;
        private DevExpress.XtraEditors.DateEdit TextBoxDataInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroCaixa;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button ButtonPesquisarOperador;
        private System.Windows.Forms.TextBox TextBoxOperador;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton RadioButtonAmbos;
        private System.Windows.Forms.RadioButton RadioButtonFechados;
        private System.Windows.Forms.RadioButton RadioButtonAbertos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.Label labelQuantidadeListada;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl GridCaixas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCaixas;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button ButtonSelecionar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxEmpresa;
        private System.Windows.Forms.Button buttonBuscarEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresa;
    }
}
