namespace OBTETIX.Telas.Informativas.Especiais
{
    partial class TelaValePresente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaValePresente));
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
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarCaixa = new System.Windows.Forms.Button();
            this.TextBoxCaixa = new System.Windows.Forms.TextBox();
            this.LabelQtd = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaUtilizadas = new System.Windows.Forms.Label();
            this.labelEstornados = new System.Windows.Forms.Label();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaNormal = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.buttonInutilizar = new System.Windows.Forms.Button();
            this.buttonReimprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLista = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetalhes = new System.Windows.Forms.Panel();
            this.labelTrocoDoVale = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelDataDescarte = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelDataUtilizado = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelFormaPagamentoEstornado = new System.Windows.Forms.Label();
            this.labelDataEstornado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.buttonTipoValor = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.textBoxEmpresaSelecioada = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlLista)).BeginInit();
            this.PanelGrid.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfo)).BeginInit();
            this.xtraTabControlInfo.SuspendLayout();
            this.xtraTabPageLista.SuspendLayout();
            this.xtraTabPageDetalhes.SuspendLayout();
            this.panelDetalhes.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridViewLista
            // 
            this.GridViewLista.ActiveFilterEnabled = false;
            this.GridViewLista.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewLista.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewLista.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.GridViewLista.Appearance.Row.Options.UseFont = true;
            this.GridViewLista.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewLista.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewLista.GridControl = this.GridControlLista;
            this.GridViewLista.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewLista.Name = "GridViewLista";
            this.GridViewLista.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewLista.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.GridViewLista.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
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
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(881, 321);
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
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(784, 17);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(92, 58);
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
            this.groupBox3.Location = new System.Drawing.Point(9, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 138);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Período";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label3.Location = new System.Drawing.Point(5, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 24);
            this.label3.TabIndex = 64;
            this.label3.Text = "Até:";
            // 
            // TextBoxDataFim
            // 
            this.TextBoxDataFim.EditValue = null;
            this.TextBoxDataFim.Location = new System.Drawing.Point(49, 84);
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
            this.TextBoxDataInicio.Location = new System.Drawing.Point(49, 40);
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
            this.label4.Location = new System.Drawing.Point(9, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 24);
            this.label4.TabIndex = 63;
            this.label4.Text = "De:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.LabelQtd);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBoxLegenda);
            this.panel1.Controls.Add(this.ButtonFiltrar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 154);
            this.panel1.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ButtonPesquisarCaixa);
            this.groupBox8.Controls.Add(this.TextBoxCaixa);
            this.groupBox8.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox8.Location = new System.Drawing.Point(189, 9);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(166, 66);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Caixa";
            // 
            // ButtonPesquisarCaixa
            // 
            this.ButtonPesquisarCaixa.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCaixa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarCaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCaixa.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCaixa.Location = new System.Drawing.Point(136, 29);
            this.ButtonPesquisarCaixa.Name = "ButtonPesquisarCaixa";
            this.ButtonPesquisarCaixa.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarCaixa.TabIndex = 3;
            this.ButtonPesquisarCaixa.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCaixa.Click += new System.EventHandler(this.ButtonPesquisarCaixa_Click);
            // 
            // TextBoxCaixa
            // 
            this.TextBoxCaixa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCaixa.Enabled = false;
            this.TextBoxCaixa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxCaixa.Location = new System.Drawing.Point(9, 27);
            this.TextBoxCaixa.Name = "TextBoxCaixa";
            this.TextBoxCaixa.Size = new System.Drawing.Size(149, 24);
            this.TextBoxCaixa.TabIndex = 2;
            // 
            // LabelQtd
            // 
            this.LabelQtd.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelQtd.ForeColor = System.Drawing.Color.Gray;
            this.LabelQtd.Location = new System.Drawing.Point(784, 88);
            this.LabelQtd.Name = "LabelQtd";
            this.LabelQtd.Size = new System.Drawing.Size(92, 59);
            this.LabelQtd.TabIndex = 12;
            this.LabelQtd.Text = "0";
            this.LabelQtd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelQtd.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonTipoValor);
            this.groupBox4.Controls.Add(this.numericUpDownValor);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(624, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(154, 66);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Valor";
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.numericUpDownValor.Location = new System.Drawing.Point(6, 26);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(142, 29);
            this.numericUpDownValor.TabIndex = 0;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxCodigo);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(189, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 66);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCodigo.Location = new System.Drawing.Point(11, 26);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(146, 24);
            this.textBoxCodigo.TabIndex = 0;
            this.textBoxCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCodigo_KeyDown);
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaUtilizadas);
            this.groupBoxLegenda.Controls.Add(this.labelEstornados);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaNormal);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(361, 81);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(417, 66);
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
            this.labelLegendaTodas.Location = new System.Drawing.Point(345, 28);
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
            this.labelLegendaUtilizadas.Location = new System.Drawing.Point(262, 28);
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
            this.labelEstornados.Location = new System.Drawing.Point(79, 28);
            this.labelEstornados.Name = "labelEstornados";
            this.labelEstornados.Padding = new System.Windows.Forms.Padding(2);
            this.labelEstornados.Size = new System.Drawing.Size(86, 21);
            this.labelEstornados.TabIndex = 8;
            this.labelEstornados.Text = "Estornado(s)";
            this.labelEstornados.Click += new System.EventHandler(this.labelEstornados_Click);
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.labelLegendaCancelada.Location = new System.Drawing.Point(171, 28);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(85, 21);
            this.labelLegendaCancelada.TabIndex = 8;
            this.labelLegendaCancelada.Text = "Inutilizado(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaNormal
            // 
            this.labelLegendaNormal.AutoSize = true;
            this.labelLegendaNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaNormal.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaNormal.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaNormal.Location = new System.Drawing.Point(18, 28);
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
            this.panel2.Controls.Add(this.buttonEstornar);
            this.panel2.Controls.Add(this.buttonInutilizar);
            this.panel2.Controls.Add(this.buttonReimprimir);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 521);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 74);
            this.panel2.TabIndex = 3;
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
            this.buttonEstornar.Location = new System.Drawing.Point(610, 7);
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
            // buttonInutilizar
            // 
            this.buttonInutilizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonInutilizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonInutilizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonInutilizar.FlatAppearance.BorderSize = 0;
            this.buttonInutilizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInutilizar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonInutilizar.ForeColor = System.Drawing.Color.White;
            this.buttonInutilizar.Image = global::OBTETIX.Telas.Properties.Resources.IconLixeira;
            this.buttonInutilizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInutilizar.Location = new System.Drawing.Point(474, 7);
            this.buttonInutilizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonInutilizar.Name = "buttonInutilizar";
            this.buttonInutilizar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonInutilizar.Size = new System.Drawing.Size(130, 56);
            this.buttonInutilizar.TabIndex = 55;
            this.buttonInutilizar.Text = "Inutilizar";
            this.buttonInutilizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInutilizar.UseVisualStyleBackColor = false;
            this.buttonInutilizar.Click += new System.EventHandler(this.buttonDescartar_Click);
            // 
            // buttonReimprimir
            // 
            this.buttonReimprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReimprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonReimprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonReimprimir.Enabled = false;
            this.buttonReimprimir.FlatAppearance.BorderSize = 0;
            this.buttonReimprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReimprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonReimprimir.ForeColor = System.Drawing.Color.White;
            this.buttonReimprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonReimprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReimprimir.Location = new System.Drawing.Point(746, 7);
            this.buttonReimprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonReimprimir.Name = "buttonReimprimir";
            this.buttonReimprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonReimprimir.Size = new System.Drawing.Size(130, 56);
            this.buttonReimprimir.TabIndex = 54;
            this.buttonReimprimir.Text = "Reimprimir";
            this.buttonReimprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReimprimir.UseVisualStyleBackColor = false;
            this.buttonReimprimir.Click += new System.EventHandler(this.buttonReimprimir_Click);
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
            this.xtraTabControlInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlInfo.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlInfo.Location = new System.Drawing.Point(3, 163);
            this.xtraTabControlInfo.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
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
            this.xtraTabPageDetalhes.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelDetalhes
            // 
            this.panelDetalhes.BackColor = System.Drawing.SystemColors.Control;
            this.panelDetalhes.Controls.Add(this.labelTrocoDoVale);
            this.panelDetalhes.Controls.Add(this.labelValor);
            this.panelDetalhes.Controls.Add(this.LabelDescricao);
            this.panelDetalhes.Controls.Add(this.groupBox6);
            this.panelDetalhes.Controls.Add(this.labelCodigo);
            this.panelDetalhes.Controls.Add(this.groupBox5);
            this.panelDetalhes.Controls.Add(this.groupBox7);
            this.panelDetalhes.Controls.Add(this.groupBox2);
            this.panelDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetalhes.Location = new System.Drawing.Point(0, 0);
            this.panelDetalhes.Name = "panelDetalhes";
            this.panelDetalhes.Size = new System.Drawing.Size(881, 321);
            this.panelDetalhes.TabIndex = 0;
            // 
            // labelTrocoDoVale
            // 
            this.labelTrocoDoVale.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTrocoDoVale.ForeColor = System.Drawing.Color.Gray;
            this.labelTrocoDoVale.Location = new System.Drawing.Point(604, 18);
            this.labelTrocoDoVale.Name = "labelTrocoDoVale";
            this.labelTrocoDoVale.Size = new System.Drawing.Size(270, 32);
            this.labelTrocoDoVale.TabIndex = 6;
            this.labelTrocoDoVale.Text = "Troco do vale VPRE42280657171869";
            this.labelTrocoDoVale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTrocoDoVale.Visible = false;
            // 
            // labelValor
            // 
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 19F);
            this.labelValor.ForeColor = System.Drawing.Color.Black;
            this.labelValor.Location = new System.Drawing.Point(0, 120);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(881, 60);
            this.labelValor.TabIndex = 5;
            this.labelValor.Text = "R$20,00 - FORMA PAGAMENTO";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 16F);
            this.LabelDescricao.ForeColor = System.Drawing.Color.DimGray;
            this.LabelDescricao.Location = new System.Drawing.Point(0, 60);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(881, 60);
            this.LabelDescricao.TabIndex = 4;
            this.LabelDescricao.Text = "DIA DO ÍNDIO";
            this.LabelDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelDataEmissao);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox6.ForeColor = System.Drawing.Color.Green;
            this.groupBox6.Location = new System.Drawing.Point(25, 226);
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
            // labelCodigo
            // 
            this.labelCodigo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 22F);
            this.labelCodigo.ForeColor = System.Drawing.Color.DimGray;
            this.labelCodigo.Location = new System.Drawing.Point(0, 0);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(881, 60);
            this.labelCodigo.TabIndex = 2;
            this.labelCodigo.Text = "VPRE42280657171869";
            this.labelCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelDataDescarte);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.groupBox5.Location = new System.Drawing.Point(441, 226);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(202, 79);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Inutilização";
            // 
            // labelDataDescarte
            // 
            this.labelDataDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataDescarte.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataDescarte.ForeColor = System.Drawing.Color.Gray;
            this.labelDataDescarte.Location = new System.Drawing.Point(3, 25);
            this.labelDataDescarte.Name = "labelDataDescarte";
            this.labelDataDescarte.Size = new System.Drawing.Size(196, 51);
            this.labelDataDescarte.TabIndex = 0;
            this.labelDataDescarte.Text = "Este vale não foi inutilizado";
            this.labelDataDescarte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelDataUtilizado);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.groupBox7.Location = new System.Drawing.Point(649, 226);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(202, 79);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Utilização";
            // 
            // labelDataUtilizado
            // 
            this.labelDataUtilizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataUtilizado.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataUtilizado.ForeColor = System.Drawing.Color.Gray;
            this.labelDataUtilizado.Location = new System.Drawing.Point(3, 25);
            this.labelDataUtilizado.Name = "labelDataUtilizado";
            this.labelDataUtilizado.Size = new System.Drawing.Size(196, 51);
            this.labelDataUtilizado.TabIndex = 0;
            this.labelDataUtilizado.Text = "Este vale não foi utilizado";
            this.labelDataUtilizado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelFormaPagamentoEstornado);
            this.groupBox2.Controls.Add(this.labelDataEstornado);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.groupBox2.Location = new System.Drawing.Point(233, 226);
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
            // buttonTipoValor
            // 
            this.buttonTipoValor.BackColor = System.Drawing.Color.White;
            this.buttonTipoValor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonTipoValor.FlatAppearance.BorderSize = 0;
            this.buttonTipoValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoValor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoValor.Location = new System.Drawing.Point(7, 27);
            this.buttonTipoValor.Name = "buttonTipoValor";
            this.buttonTipoValor.Size = new System.Drawing.Size(64, 27);
            this.buttonTipoValor.TabIndex = 4;
            this.buttonTipoValor.Text = "Igual";
            this.buttonTipoValor.UseVisualStyleBackColor = false;
            this.buttonTipoValor.Click += new System.EventHandler(this.buttonTipoValor_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonSelecionarEmpresa);
            this.groupBox9.Controls.Add(this.textBoxEmpresaSelecioada);
            this.groupBox9.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox9.Location = new System.Drawing.Point(361, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(257, 66);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Empresa";
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(215, 27);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(30, 25);
            this.buttonSelecionarEmpresa.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonSelecionarEmpresa, "Selecionar Usuário");
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // textBoxEmpresaSelecioada
            // 
            this.textBoxEmpresaSelecioada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmpresaSelecioada.Enabled = false;
            this.textBoxEmpresaSelecioada.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxEmpresaSelecioada.Location = new System.Drawing.Point(9, 26);
            this.textBoxEmpresaSelecioada.Name = "textBoxEmpresaSelecioada";
            this.textBoxEmpresaSelecioada.Size = new System.Drawing.Size(237, 27);
            this.textBoxEmpresaSelecioada.TabIndex = 0;
            // 
            // TelaValePresente
            // 
            this.AccessibleName = "ADM-LISTA-VALES-PRESENTE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 598);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaValePresente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Vale Presente";
            this.Load += new System.EventHandler(this.TelaHistoricoAuditoria_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaHistoricoAuditoria_KeyDown);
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
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaUtilizadas;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Label labelLegendaNormal;
        private System.Windows.Forms.Label LabelQtd;
        private System.Windows.Forms.Button buttonReimprimir;
        private System.Windows.Forms.Panel panelDetalhes;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelDataDescarte;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDataEstornado;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelDataEmissao;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label LabelDescricao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalhes;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.Button buttonInutilizar;
        private System.Windows.Forms.Label labelEstornados;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelDataUtilizado;
        private System.Windows.Forms.Label labelTrocoDoVale;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button ButtonPesquisarCaixa;
        private System.Windows.Forms.TextBox TextBoxCaixa;
        private System.Windows.Forms.Label labelFormaPagamentoEstornado;
        private System.Windows.Forms.Button buttonTipoValor;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresaSelecioada;
    }
}
