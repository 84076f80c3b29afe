namespace OBTETIX.Telas.Informativas.Especiais
{
    partial class FormCreditoCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreditoCliente));
            this.GridViewLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridControlLista = new DevExpress.XtraGrid.GridControl();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelGrid = new System.Windows.Forms.Panel();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBoxDataFim = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelNomeCliente = new System.Windows.Forms.Label();
            this.LabelQtd = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonIgual = new System.Windows.Forms.RadioButton();
            this.radioButtonMenor = new System.Windows.Forms.RadioButton();
            this.radioButtonMaior = new System.Windows.Forms.RadioButton();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaUtilizadas = new System.Windows.Forms.Label();
            this.labelEstornados = new System.Windows.Forms.Label();
            this.labelLegendaNormal = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ButtonImprimir = new System.Windows.Forms.Button();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLista = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetalhes = new System.Windows.Forms.Panel();
            this.labelValor = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelFormaPagamentoEstornado = new System.Windows.Forms.Label();
            this.labelDataEstornado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlLista)).BeginInit();
            this.PanelGrid.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfo)).BeginInit();
            this.xtraTabControlInfo.SuspendLayout();
            this.xtraTabPageLista.SuspendLayout();
            this.xtraTabPageDetalhes.SuspendLayout();
            this.panelDetalhes.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridViewLista
            // 
            this.GridViewLista.ActiveFilterEnabled = false;
            this.GridViewLista.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewLista.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewLista.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F);
            this.GridViewLista.Appearance.Row.Options.UseFont = true;
            this.GridViewLista.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewLista.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewLista.GridControl = this.GridControlLista;
            this.GridViewLista.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewLista.Name = "GridViewLista";
            this.GridViewLista.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewLista.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.GridViewLista.OptionsMenu.EnableColumnMenu = false;
            this.GridViewLista.OptionsMenu.EnableFooterMenu = false;
            this.GridViewLista.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewLista.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewLista.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewLista.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewLista.OptionsMenu.ShowSplitItem = false;
            this.GridViewLista.OptionsSelection.MultiSelect = true;
            this.GridViewLista.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewLista.OptionsView.ShowGroupPanel = false;
            this.GridViewLista.OptionsView.ShowIndicator = false;
            this.GridViewLista.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewLista.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewLista_RowClick);
            this.GridViewLista.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewHistorico_RowCellStyle);
            this.GridViewLista.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewLista_SelectionChanged);
            this.GridViewLista.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewLista_CellValueChanged);
            // 
            // GridControlLista
            // 
            this.GridControlLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlLista.Location = new System.Drawing.Point(0, 0);
            this.GridControlLista.MainView = this.GridViewLista;
            this.GridControlLista.Name = "GridControlLista";
            this.GridControlLista.Size = new System.Drawing.Size(881, 321);
            this.GridControlLista.TabIndex = 8;
            this.GridControlLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewLista});
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, 18);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(875, 37);
            this.labelNadaEncontrado.TabIndex = 9;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.labelNadaEncontrado);
            this.PanelGrid.Controls.Add(this.GridControlLista);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(881, 321);
            this.PanelGrid.TabIndex = 1;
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
            this.ButtonFiltrar.Location = new System.Drawing.Point(758, 13);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(118, 70);
            this.ButtonFiltrar.TabIndex = 6;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.TextBoxDataFim);
            this.groupBox3.Controls.Add(this.TextBoxDataInicio);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox3.Location = new System.Drawing.Point(9, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(346, 91);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Período";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label3.Location = new System.Drawing.Point(2, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 24);
            this.label3.TabIndex = 64;
            this.label3.Text = "Até:";
            // 
            // TextBoxDataFim
            // 
            this.TextBoxDataFim.EditValue = null;
            this.TextBoxDataFim.Location = new System.Drawing.Point(46, 53);
            this.TextBoxDataFim.Name = "TextBoxDataFim";
            this.TextBoxDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataFim.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Size = new System.Drawing.Size(112, 26);
            this.TextBoxDataFim.TabIndex = 1;
            // 
            // TextBoxDataInicio
            // 
            this.TextBoxDataInicio.EditValue = null;
            this.TextBoxDataInicio.Location = new System.Drawing.Point(46, 21);
            this.TextBoxDataInicio.Name = "TextBoxDataInicio";
            this.TextBoxDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataInicio.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Size = new System.Drawing.Size(112, 26);
            this.TextBoxDataInicio.TabIndex = 0;
            this.TextBoxDataInicio.EditValueChanged += new System.EventHandler(this.TextBoxDataInicio_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label4.Location = new System.Drawing.Point(6, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 24);
            this.label4.TabIndex = 63;
            this.label4.Text = "De:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabelNomeCliente);
            this.panel1.Controls.Add(this.LabelQtd);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBoxLegenda);
            this.panel1.Controls.Add(this.ButtonFiltrar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 154);
            this.panel1.TabIndex = 2;
            // 
            // LabelNomeCliente
            // 
            this.LabelNomeCliente.AutoSize = true;
            this.LabelNomeCliente.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.LabelNomeCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.LabelNomeCliente.Location = new System.Drawing.Point(9, 13);
            this.LabelNomeCliente.Name = "LabelNomeCliente";
            this.LabelNomeCliente.Size = new System.Drawing.Size(302, 31);
            this.LabelNomeCliente.TabIndex = 13;
            this.LabelNomeCliente.Text = "MARIA SOUZA LIMA";
            // 
            // LabelQtd
            // 
            this.LabelQtd.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelQtd.ForeColor = System.Drawing.Color.Gray;
            this.LabelQtd.Location = new System.Drawing.Point(752, 107);
            this.LabelQtd.Name = "LabelQtd";
            this.LabelQtd.Size = new System.Drawing.Size(124, 30);
            this.LabelQtd.TabIndex = 12;
            this.LabelQtd.Text = "0";
            this.LabelQtd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelQtd.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonIgual);
            this.groupBox4.Controls.Add(this.radioButtonMenor);
            this.groupBox4.Controls.Add(this.radioButtonMaior);
            this.groupBox4.Controls.Add(this.numericUpDownValor);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(361, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(391, 66);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Valor";
            // 
            // radioButtonIgual
            // 
            this.radioButtonIgual.AutoSize = true;
            this.radioButtonIgual.Checked = true;
            this.radioButtonIgual.Location = new System.Drawing.Point(196, 30);
            this.radioButtonIgual.Name = "radioButtonIgual";
            this.radioButtonIgual.Size = new System.Drawing.Size(65, 21);
            this.radioButtonIgual.TabIndex = 1;
            this.radioButtonIgual.TabStop = true;
            this.radioButtonIgual.Text = "Igual a";
            this.radioButtonIgual.UseVisualStyleBackColor = true;
            // 
            // radioButtonMenor
            // 
            this.radioButtonMenor.AutoSize = true;
            this.radioButtonMenor.Location = new System.Drawing.Point(99, 30);
            this.radioButtonMenor.Name = "radioButtonMenor";
            this.radioButtonMenor.Size = new System.Drawing.Size(91, 21);
            this.radioButtonMenor.TabIndex = 1;
            this.radioButtonMenor.Text = "Menor que";
            this.radioButtonMenor.UseVisualStyleBackColor = true;
            // 
            // radioButtonMaior
            // 
            this.radioButtonMaior.AutoSize = true;
            this.radioButtonMaior.Location = new System.Drawing.Point(6, 30);
            this.radioButtonMaior.Name = "radioButtonMaior";
            this.radioButtonMaior.Size = new System.Drawing.Size(87, 21);
            this.radioButtonMaior.TabIndex = 1;
            this.radioButtonMaior.Text = "Maior que";
            this.radioButtonMaior.UseVisualStyleBackColor = true;
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.numericUpDownValor.Location = new System.Drawing.Point(267, 26);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(110, 29);
            this.numericUpDownValor.TabIndex = 0;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaUtilizadas);
            this.groupBoxLegenda.Controls.Add(this.labelEstornados);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaNormal);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(361, 81);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(391, 66);
            this.groupBoxLegenda.TabIndex = 10;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(332, 28);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 21);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todos";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaUtilizadas
            // 
            this.labelLegendaUtilizadas.AutoSize = true;
            this.labelLegendaUtilizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaUtilizadas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaUtilizadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.labelLegendaUtilizadas.Location = new System.Drawing.Point(220, 28);
            this.labelLegendaUtilizadas.Name = "labelLegendaUtilizadas";
            this.labelLegendaUtilizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaUtilizadas.Size = new System.Drawing.Size(77, 21);
            this.labelLegendaUtilizadas.TabIndex = 5;
            this.labelLegendaUtilizadas.Text = "Utilizado(s)";
            this.labelLegendaUtilizadas.Click += new System.EventHandler(this.labelLegendaUtilizadas_Click);
            // 
            // labelEstornados
            // 
            this.labelEstornados.AutoSize = true;
            this.labelEstornados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEstornados.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelEstornados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelEstornados.Location = new System.Drawing.Point(99, 28);
            this.labelEstornados.Name = "labelEstornados";
            this.labelEstornados.Padding = new System.Windows.Forms.Padding(2);
            this.labelEstornados.Size = new System.Drawing.Size(86, 21);
            this.labelEstornados.TabIndex = 8;
            this.labelEstornados.Text = "Estornado(s)";
            this.labelEstornados.Click += new System.EventHandler(this.labelEstornados_Click);
            // 
            // labelLegendaNormal
            // 
            this.labelLegendaNormal.AutoSize = true;
            this.labelLegendaNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaNormal.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaNormal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelLegendaNormal.Location = new System.Drawing.Point(24, 28);
            this.labelLegendaNormal.Name = "labelLegendaNormal";
            this.labelLegendaNormal.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaNormal.Size = new System.Drawing.Size(55, 21);
            this.labelLegendaNormal.TabIndex = 7;
            this.labelLegendaNormal.Text = "Ativo(s)";
            this.labelLegendaNormal.Click += new System.EventHandler(this.labelLegendaNormal_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(6, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 44);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ButtonImprimir);
            this.panel2.Controls.Add(this.buttonEstornar);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 521);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 74);
            this.panel2.TabIndex = 3;
            // 
            // ButtonImprimir
            // 
            this.ButtonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonImprimir.Enabled = false;
            this.ButtonImprimir.FlatAppearance.BorderSize = 0;
            this.ButtonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonImprimir.ForeColor = System.Drawing.Color.White;
            this.ButtonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconNFCEBranco;
            this.ButtonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonImprimir.Location = new System.Drawing.Point(739, 7);
            this.ButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonImprimir.Name = "ButtonImprimir";
            this.ButtonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonImprimir.Size = new System.Drawing.Size(137, 57);
            this.ButtonImprimir.TabIndex = 56;
            this.ButtonImprimir.Text = "Imprimir";
            this.ButtonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonImprimir, "Imprimir danfe NFC-e");
            this.ButtonImprimir.UseVisualStyleBackColor = false;
            this.ButtonImprimir.Click += new System.EventHandler(this.ButtonImprimir_Click);
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstornar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(603, 8);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstornar.Size = new System.Drawing.Size(130, 56);
            this.buttonEstornar.TabIndex = 55;
            this.buttonEstornar.Text = "Estornar";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonEstornar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 53;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControlInfo, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(891, 598);
            this.tableLayoutPanelPrincipal.TabIndex = 1;
            // 
            // xtraTabControlInfo
            // 
            this.xtraTabControlInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.xtraTabControlInfo.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.xtraTabControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlInfo.Location = new System.Drawing.Point(3, 163);
            this.xtraTabControlInfo.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.xtraTabControlInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlInfo.Name = "xtraTabControlInfo";
            this.xtraTabControlInfo.PaintStyleName = "Skin";
            this.xtraTabControlInfo.SelectedTabPage = this.xtraTabPageLista;
            this.xtraTabControlInfo.Size = new System.Drawing.Size(885, 352);
            this.xtraTabControlInfo.TabIndex = 4;
            this.xtraTabControlInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLista,
            this.xtraTabPageDetalhes});
            this.xtraTabControlInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlInfo_SelectedPageChanged);
            // 
            // xtraTabPageLista
            // 
            this.xtraTabPageLista.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageLista.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageLista.Controls.Add(this.PanelGrid);
            this.xtraTabPageLista.Name = "xtraTabPageLista";
            this.xtraTabPageLista.Size = new System.Drawing.Size(881, 321);
            this.xtraTabPageLista.Text = "Lista";
            // 
            // xtraTabPageDetalhes
            // 
            this.xtraTabPageDetalhes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDetalhes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDetalhes.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageDetalhes.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageDetalhes.Controls.Add(this.panelDetalhes);
            this.xtraTabPageDetalhes.Name = "xtraTabPageDetalhes";
            this.xtraTabPageDetalhes.PageVisible = false;
            this.xtraTabPageDetalhes.Size = new System.Drawing.Size(881, 321);
            this.xtraTabPageDetalhes.Text = "Detalhes VPRE0000000001";
            this.xtraTabPageDetalhes.TooltipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // panelDetalhes
            // 
            this.panelDetalhes.BackColor = System.Drawing.SystemColors.Control;
            this.panelDetalhes.Controls.Add(this.labelValor);
            this.panelDetalhes.Controls.Add(this.groupBox6);
            this.panelDetalhes.Controls.Add(this.groupBox2);
            this.panelDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetalhes.Location = new System.Drawing.Point(0, 0);
            this.panelDetalhes.Name = "panelDetalhes";
            this.panelDetalhes.Size = new System.Drawing.Size(881, 321);
            this.panelDetalhes.TabIndex = 0;
            // 
            // labelValor
            // 
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 19F);
            this.labelValor.ForeColor = System.Drawing.Color.Black;
            this.labelValor.Location = new System.Drawing.Point(0, 0);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(881, 200);
            this.labelValor.TabIndex = 5;
            this.labelValor.Text = "R$20,00 - FORMA PAGAMENTO";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelDataEmissao);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox6.ForeColor = System.Drawing.Color.Green;
            this.groupBox6.Location = new System.Drawing.Point(193, 203);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(202, 79);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Emissão";
            // 
            // labelDataEmissao
            // 
            this.labelDataEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataEmissao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataEmissao.ForeColor = System.Drawing.Color.Green;
            this.labelDataEmissao.Location = new System.Drawing.Point(3, 25);
            this.labelDataEmissao.Name = "labelDataEmissao";
            this.labelDataEmissao.Size = new System.Drawing.Size(196, 51);
            this.labelDataEmissao.TabIndex = 0;
            this.labelDataEmissao.Text = "09/09/2017 14:02";
            this.labelDataEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelFormaPagamentoEstornado);
            this.groupBox2.Controls.Add(this.labelDataEstornado);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.groupBox2.Location = new System.Drawing.Point(505, 203);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 79);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Estorno";
            // 
            // labelFormaPagamentoEstornado
            // 
            this.labelFormaPagamentoEstornado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFormaPagamentoEstornado.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelFormaPagamentoEstornado.ForeColor = System.Drawing.Color.Gray;
            this.labelFormaPagamentoEstornado.Location = new System.Drawing.Point(3, 50);
            this.labelFormaPagamentoEstornado.Name = "labelFormaPagamentoEstornado";
            this.labelFormaPagamentoEstornado.Size = new System.Drawing.Size(196, 26);
            this.labelFormaPagamentoEstornado.TabIndex = 1;
            this.labelFormaPagamentoEstornado.Text = "CARTÃO DE DÉBITO";
            this.labelFormaPagamentoEstornado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataEstornado
            // 
            this.labelDataEstornado.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDataEstornado.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataEstornado.ForeColor = System.Drawing.Color.Gray;
            this.labelDataEstornado.Location = new System.Drawing.Point(3, 25);
            this.labelDataEstornado.Name = "labelDataEstornado";
            this.labelDataEstornado.Size = new System.Drawing.Size(196, 25);
            this.labelDataEstornado.TabIndex = 0;
            this.labelDataEstornado.Text = "Este vale não foi estornado";
            this.labelDataEstornado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCreditoCliente
            // 
            this.AccessibleName = "ADM-LISTA-CREDITOS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 598);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreditoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Créditos";
            this.Load += new System.EventHandler(this.FormCreditoCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCreditoCliente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlLista)).EndInit();
            this.PanelGrid.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfo)).EndInit();
            this.xtraTabControlInfo.ResumeLayout(false);
            this.xtraTabPageLista.ResumeLayout(false);
            this.xtraTabPageDetalhes.ResumeLayout(false);
            this.panelDetalhes.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView GridViewLista;
        private DevExpress.XtraGrid.GridControl GridControlLista;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel PanelGrid;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit TextBoxDataFim;
        private DevExpress.XtraEditors.DateEdit TextBoxDataInicio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaUtilizadas;
        private System.Windows.Forms.Label labelLegendaNormal;
        private System.Windows.Forms.Label LabelQtd;
        private System.Windows.Forms.Panel panelDetalhes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDataEstornado;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelDataEmissao;
        private System.Windows.Forms.Label labelValor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalhes;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.RadioButton radioButtonIgual;
        private System.Windows.Forms.RadioButton radioButtonMenor;
        private System.Windows.Forms.RadioButton radioButtonMaior;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.Label labelEstornados;
        private System.Windows.Forms.Label labelFormaPagamentoEstornado;
        private System.Windows.Forms.Label LabelNomeCliente;
        private System.Windows.Forms.Button ButtonImprimir;
    }
}
