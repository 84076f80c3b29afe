namespace OBTETIX.Telas.Informativas.Especiais
{
    partial class TelaValesTroca
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaValesTroca));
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
            this.LabelQtd = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaUtilizadas = new System.Windows.Forms.Label();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaNormal = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarProduto = new System.Windows.Forms.Button();
            this.TextBoxProduto = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonDescartar = new System.Windows.Forms.Button();
            this.buttonReimprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLista = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetalhes = new System.Windows.Forms.Panel();
            this.labelValor = new System.Windows.Forms.Label();
            this.LabelProduto = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelDataDescarte = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDataUtilizado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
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
            this.groupBox1.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfo)).BeginInit();
            this.xtraTabControlInfo.SuspendLayout();
            this.xtraTabPageLista.SuspendLayout();
            this.xtraTabPageDetalhes.SuspendLayout();
            this.panelDetalhes.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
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
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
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
            this.groupBox3.Location = new System.Drawing.Point(9, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 138);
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
            this.TextBoxDataFim.Location = new System.Drawing.Point(54, 84);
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
            this.TextBoxDataInicio.Location = new System.Drawing.Point(53, 37);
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
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.LabelQtd);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBoxLegenda);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.ButtonFiltrar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 154);
            this.panel1.TabIndex = 2;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxCodigo);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(213, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 66);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCodigo.Location = new System.Drawing.Point(6, 26);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(171, 24);
            this.textBoxCodigo.TabIndex = 0;
            this.textBoxCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCodigo_KeyDown);
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaUtilizadas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaNormal);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(402, 81);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(350, 66);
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
            this.labelLegendaTodas.Location = new System.Drawing.Point(273, 29);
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
            this.labelLegendaUtilizadas.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaUtilizadas.Location = new System.Drawing.Point(190, 28);
            this.labelLegendaUtilizadas.Name = "labelLegendaUtilizadas";
            this.labelLegendaUtilizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaUtilizadas.Size = new System.Drawing.Size(77, 21);
            this.labelLegendaUtilizadas.TabIndex = 5;
            this.labelLegendaUtilizadas.Text = "Utilizado(s)";
            this.labelLegendaUtilizadas.Click += new System.EventHandler(this.labelLegendaUtilizadas_Click);
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCancelada.Location = new System.Drawing.Point(91, 28);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(93, 21);
            this.labelLegendaCancelada.TabIndex = 8;
            this.labelLegendaCancelada.Text = "Descartado(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaNormal
            // 
            this.labelLegendaNormal.AutoSize = true;
            this.labelLegendaNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaNormal.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaNormal.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaNormal.Location = new System.Drawing.Point(30, 28);
            this.labelLegendaNormal.Name = "labelLegendaNormal";
            this.labelLegendaNormal.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaNormal.Size = new System.Drawing.Size(55, 21);
            this.labelLegendaNormal.TabIndex = 7;
            this.labelLegendaNormal.Text = "Ativo(s)";
            this.labelLegendaNormal.Click += new System.EventHandler(this.labelLegendaNormal_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ButtonPesquisarProduto);
            this.groupBox4.Controls.Add(this.TextBoxProduto);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(213, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(276, 66);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Produto";
            // 
            // ButtonPesquisarProduto
            // 
            this.ButtonPesquisarProduto.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarProduto.Location = new System.Drawing.Point(240, 30);
            this.ButtonPesquisarProduto.Name = "ButtonPesquisarProduto";
            this.ButtonPesquisarProduto.Size = new System.Drawing.Size(24, 22);
            this.ButtonPesquisarProduto.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ButtonPesquisarProduto, "Selecionar Usuário");
            this.ButtonPesquisarProduto.UseVisualStyleBackColor = false;
            this.ButtonPesquisarProduto.Click += new System.EventHandler(this.ButtonPesquisarProduto_Click);
            // 
            // TextBoxProduto
            // 
            this.TextBoxProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxProduto.Enabled = false;
            this.TextBoxProduto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxProduto.Location = new System.Drawing.Point(6, 29);
            this.TextBoxProduto.Name = "TextBoxProduto";
            this.TextBoxProduto.Size = new System.Drawing.Size(259, 24);
            this.TextBoxProduto.TabIndex = 0;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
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
            this.panel2.Controls.Add(this.buttonDescartar);
            this.panel2.Controls.Add(this.buttonReimprimir);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 521);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 74);
            this.panel2.TabIndex = 3;
            // 
            // buttonDescartar
            // 
            this.buttonDescartar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDescartar.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.buttonDescartar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDescartar.FlatAppearance.BorderSize = 0;
            this.buttonDescartar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDescartar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonDescartar.ForeColor = System.Drawing.Color.White;
            this.buttonDescartar.Image = global::OBTETIX.Telas.Properties.Resources.IconLixeira;
            this.buttonDescartar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDescartar.Location = new System.Drawing.Point(610, 7);
            this.buttonDescartar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDescartar.Name = "buttonDescartar";
            this.buttonDescartar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonDescartar.Size = new System.Drawing.Size(130, 56);
            this.buttonDescartar.TabIndex = 55;
            this.buttonDescartar.Text = "Descartar";
            this.buttonDescartar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDescartar.UseVisualStyleBackColor = false;
            this.buttonDescartar.Click += new System.EventHandler(this.buttonDescartar_Click);
            // 
            // buttonReimprimir
            // 
            this.buttonReimprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReimprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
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
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.xtraTabPageDetalhes.Text = "Detalhes VTRO0000000001";
            this.xtraTabPageDetalhes.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelDetalhes
            // 
            this.panelDetalhes.BackColor = System.Drawing.SystemColors.Control;
            this.panelDetalhes.Controls.Add(this.labelValor);
            this.panelDetalhes.Controls.Add(this.LabelProduto);
            this.panelDetalhes.Controls.Add(this.groupBox6);
            this.panelDetalhes.Controls.Add(this.labelCodigo);
            this.panelDetalhes.Controls.Add(this.groupBox5);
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
            this.labelValor.Location = new System.Drawing.Point(0, 120);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(881, 60);
            this.labelValor.TabIndex = 5;
            this.labelValor.Text = "R$20,00";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelProduto
            // 
            this.LabelProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelProduto.Font = new System.Drawing.Font("Segoe WP", 16F);
            this.LabelProduto.ForeColor = System.Drawing.Color.DimGray;
            this.LabelProduto.Location = new System.Drawing.Point(0, 60);
            this.LabelProduto.Name = "LabelProduto";
            this.LabelProduto.Size = new System.Drawing.Size(881, 60);
            this.LabelProduto.TabIndex = 4;
            this.LabelProduto.Text = "CAMISA DE COURO HERING AG447GPB BRANCA G";
            this.LabelProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelDataEmissao);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox6.ForeColor = System.Drawing.Color.Green;
            this.groupBox6.Location = new System.Drawing.Point(7, 183);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(262, 112);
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
            this.labelDataEmissao.Size = new System.Drawing.Size(256, 84);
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
            this.labelCodigo.Text = "VTRO0000000001";
            this.labelCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelDataDescarte);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox5.ForeColor = System.Drawing.Color.IndianRed;
            this.groupBox5.Location = new System.Drawing.Point(275, 183);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 112);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Descarte";
            // 
            // labelDataDescarte
            // 
            this.labelDataDescarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataDescarte.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataDescarte.ForeColor = System.Drawing.Color.Gray;
            this.labelDataDescarte.Location = new System.Drawing.Point(3, 25);
            this.labelDataDescarte.Name = "labelDataDescarte";
            this.labelDataDescarte.Size = new System.Drawing.Size(294, 84);
            this.labelDataDescarte.TabIndex = 0;
            this.labelDataDescarte.Text = "Este vale não foi descartado";
            this.labelDataDescarte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelDataUtilizado);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox2.ForeColor = System.Drawing.Color.Orange;
            this.groupBox2.Location = new System.Drawing.Point(581, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(293, 112);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Utilização";
            // 
            // labelDataUtilizado
            // 
            this.labelDataUtilizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataUtilizado.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDataUtilizado.ForeColor = System.Drawing.Color.Gray;
            this.labelDataUtilizado.Location = new System.Drawing.Point(3, 25);
            this.labelDataUtilizado.Name = "labelDataUtilizado";
            this.labelDataUtilizado.Size = new System.Drawing.Size(287, 84);
            this.labelDataUtilizado.TabIndex = 0;
            this.labelDataUtilizado.Text = "Este vale não foi utilizado";
            this.labelDataUtilizado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonSelecionarEmpresa);
            this.groupBox7.Controls.Add(this.textBoxEmpresaSelecioada);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox7.Location = new System.Drawing.Point(495, 9);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(257, 66);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Empresa";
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
            // TelaValesTroca
            // 
            this.AccessibleName = "ADM-LISTA-VALES-TROCA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 598);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaValesTroca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Vale Troca";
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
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
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button ButtonPesquisarProduto;
        private System.Windows.Forms.TextBox TextBoxProduto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaUtilizadas;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Label labelLegendaNormal;
        private System.Windows.Forms.Label LabelQtd;
        private System.Windows.Forms.Button buttonDescartar;
        private System.Windows.Forms.Button buttonReimprimir;
        private System.Windows.Forms.Panel panelDetalhes;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelDataDescarte;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDataUtilizado;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelDataEmissao;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label LabelProduto;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalhes;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresaSelecioada;
    }
}
