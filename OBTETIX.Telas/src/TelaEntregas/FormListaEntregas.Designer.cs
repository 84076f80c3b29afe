namespace OBTETIX.Telas.TelaEntregas
{
   partial class FormListaEntregas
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
         this.components = new System.ComponentModel.Container();
         DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaEntregas));
         this.buttonFiltrar = new System.Windows.Forms.Button();
         this.panelLista = new System.Windows.Forms.Panel();
         this.gridControlEntregas = new DevExpress.XtraGrid.GridControl();
         this.gridViewEntregas = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.labelNenhumaEntrega = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.checkBoxDataPrevisao = new System.Windows.Forms.CheckBox();
         this.label2 = new System.Windows.Forms.Label();
         this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
         this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
         this.label3 = new System.Windows.Forms.Label();
         this.textBoxEntregador = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.buttonSelecionarEntregador = new System.Windows.Forms.Button();
         this.labelEntregador = new System.Windows.Forms.Label();
         this.panelOpcoes = new System.Windows.Forms.Panel();
         this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
         this.labelEmpresa = new System.Windows.Forms.Label();
         this.textBoxEmpresa = new System.Windows.Forms.TextBox();
         this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
         this.labelEmAndamento = new System.Windows.Forms.Label();
         this.labelFinalizadas = new System.Windows.Forms.Label();
         this.labelLegendaTodas = new System.Windows.Forms.Label();
         this.labelStatusEmUso = new System.Windows.Forms.Label();
         this.labelLegendaCancelada = new System.Windows.Forms.Label();
         this.labelAbertas = new System.Windows.Forms.Label();
         this.labelQuantidadeEntregas = new System.Windows.Forms.Label();
         this.buttonSelecionarBairro = new System.Windows.Forms.Button();
         this.buttonSelecionarCidade = new System.Windows.Forms.Button();
         this.labelBairro = new System.Windows.Forms.Label();
         this.labelOs = new System.Windows.Forms.Label();
         this.textBoxBairro = new System.Windows.Forms.TextBox();
         this.textBoxCidade = new System.Windows.Forms.TextBox();
         this.buttonSelecionarCliente = new System.Windows.Forms.Button();
         this.labelCliente = new System.Windows.Forms.Label();
         this.textBoxCliente = new System.Windows.Forms.TextBox();
         this.numericUpDownNumeroEntrega = new System.Windows.Forms.NumericUpDown();
         this.buttonNovo = new System.Windows.Forms.Button();
         this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
         this.BtnSair = new System.Windows.Forms.Button();
         this.panelBotoes = new System.Windows.Forms.Panel();
         this.labelQtdPendente = new System.Windows.Forms.Label();
         this.buttonImprimirLista = new System.Windows.Forms.Button();
         this.buttonNovaRetirada = new System.Windows.Forms.Button();
         this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.panelLista.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridControlEntregas)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewEntregas)).BeginInit();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
         this.panelOpcoes.SuspendLayout();
         this.groupBoxLegenda.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroEntrega)).BeginInit();
         this.panelBotoes.SuspendLayout();
         this.tableLayoutPanelPrincipal.SuspendLayout();
         this.SuspendLayout();
         // 
         // buttonFiltrar
         // 
         this.buttonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
         this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.buttonFiltrar.FlatAppearance.BorderSize = 0;
         this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
         this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
         this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.buttonFiltrar.Location = new System.Drawing.Point(864, 27);
         this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
         this.buttonFiltrar.Name = "buttonFiltrar";
         this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
         this.buttonFiltrar.Size = new System.Drawing.Size(126, 56);
         this.buttonFiltrar.TabIndex = 12;
         this.buttonFiltrar.Text = "Filtrar [F3]";
         this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.buttonFiltrar.UseVisualStyleBackColor = false;
         this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
         // 
         // panelLista
         // 
         this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
         this.panelLista.Controls.Add(this.gridControlEntregas);
         this.panelLista.Controls.Add(this.labelNenhumaEntrega);
         this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelLista.Location = new System.Drawing.Point(3, 186);
         this.panelLista.Name = "panelLista";
         this.panelLista.Size = new System.Drawing.Size(1002, 355);
         this.panelLista.TabIndex = 1;
         // 
         // gridControlEntregas
         // 
         this.gridControlEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
         gridLevelNode1.RelationName = "Level1";
         this.gridControlEntregas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
         this.gridControlEntregas.Location = new System.Drawing.Point(0, 0);
         this.gridControlEntregas.MainView = this.gridViewEntregas;
         this.gridControlEntregas.Name = "gridControlEntregas";
         this.gridControlEntregas.Size = new System.Drawing.Size(1002, 355);
         this.gridControlEntregas.TabIndex = 0;
         this.gridControlEntregas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntregas});
         // 
         // gridViewEntregas
         // 
         this.gridViewEntregas.ActiveFilterEnabled = false;
         this.gridViewEntregas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
         this.gridViewEntregas.Appearance.Empty.Options.UseBackColor = true;
         this.gridViewEntregas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
         this.gridViewEntregas.Appearance.Row.Options.UseFont = true;
         this.gridViewEntregas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
         this.gridViewEntregas.Appearance.ViewCaption.Options.UseFont = true;
         this.gridViewEntregas.GridControl = this.gridControlEntregas;
         this.gridViewEntregas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
         this.gridViewEntregas.Name = "gridViewEntregas";
         this.gridViewEntregas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
         this.gridViewEntregas.OptionsMenu.EnableColumnMenu = false;
         this.gridViewEntregas.OptionsMenu.EnableFooterMenu = false;
         this.gridViewEntregas.OptionsMenu.EnableGroupPanelMenu = false;
         this.gridViewEntregas.OptionsMenu.ShowAutoFilterRowItem = false;
         this.gridViewEntregas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
         this.gridViewEntregas.OptionsMenu.ShowGroupSortSummaryItems = false;
         this.gridViewEntregas.OptionsMenu.ShowSplitItem = false;
         this.gridViewEntregas.OptionsSelection.MultiSelect = true;
         this.gridViewEntregas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
         this.gridViewEntregas.OptionsView.ShowGroupPanel = false;
         this.gridViewEntregas.OptionsView.ShowIndicator = false;
         this.gridViewEntregas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
         this.gridViewEntregas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewEntregas_RowClick);
         this.gridViewEntregas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewOS_RowCellStyle);
         this.gridViewEntregas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewOS_SelectionChanged);
         // 
         // labelNenhumaEntrega
         // 
         this.labelNenhumaEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelNenhumaEntrega.Font = new System.Drawing.Font("Segoe WP", 23F);
         this.labelNenhumaEntrega.ForeColor = System.Drawing.Color.Gray;
         this.labelNenhumaEntrega.Location = new System.Drawing.Point(0, 0);
         this.labelNenhumaEntrega.Name = "labelNenhumaEntrega";
         this.labelNenhumaEntrega.Size = new System.Drawing.Size(1002, 355);
         this.labelNenhumaEntrega.TabIndex = 0;
         this.labelNenhumaEntrega.Text = "Nenhuma entrega";
         this.labelNenhumaEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.checkBoxDataPrevisao);
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Controls.Add(this.dateEditDataFim);
         this.groupBox1.Controls.Add(this.dateEditDataInicio);
         this.groupBox1.Controls.Add(this.label3);
         this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
         this.groupBox1.Location = new System.Drawing.Point(9, 7);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(151, 104);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Data";
         // 
         // checkBoxDataPrevisao
         // 
         this.checkBoxDataPrevisao.AutoSize = true;
         this.checkBoxDataPrevisao.Location = new System.Drawing.Point(61, -1);
         this.checkBoxDataPrevisao.Name = "checkBoxDataPrevisao";
         this.checkBoxDataPrevisao.Size = new System.Drawing.Size(76, 21);
         this.checkBoxDataPrevisao.TabIndex = 0;
         this.checkBoxDataPrevisao.Text = "Previsão";
         this.checkBoxDataPrevisao.UseVisualStyleBackColor = true;
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.BackColor = System.Drawing.SystemColors.Control;
         this.label2.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.label2.Location = new System.Drawing.Point(1, 68);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(32, 20);
         this.label2.TabIndex = 3;
         this.label2.Text = "Até";
         // 
         // dateEditDataFim
         // 
         this.dateEditDataFim.EditValue = null;
         this.dateEditDataFim.Location = new System.Drawing.Point(38, 66);
         this.dateEditDataFim.Name = "dateEditDataFim";
         this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
         this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
         this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dateEditDataFim.Size = new System.Drawing.Size(99, 26);
         this.dateEditDataFim.TabIndex = 4;
         // 
         // dateEditDataInicio
         // 
         this.dateEditDataInicio.EditValue = new System.DateTime(2019, 3, 27, 0, 0, 0, 0);
         this.dateEditDataInicio.Location = new System.Drawing.Point(38, 25);
         this.dateEditDataInicio.Name = "dateEditDataInicio";
         this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
         this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
         this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dateEditDataInicio.Size = new System.Drawing.Size(99, 26);
         this.dateEditDataInicio.TabIndex = 2;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.BackColor = System.Drawing.SystemColors.Control;
         this.label3.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.label3.Location = new System.Drawing.Point(1, 27);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(31, 20);
         this.label3.TabIndex = 1;
         this.label3.Text = "De:";
         // 
         // textBoxEntregador
         // 
         this.textBoxEntregador.Enabled = false;
         this.textBoxEntregador.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.textBoxEntregador.Location = new System.Drawing.Point(636, 143);
         this.textBoxEntregador.Name = "textBoxEntregador";
         this.textBoxEntregador.Size = new System.Drawing.Size(217, 29);
         this.textBoxEntregador.TabIndex = 15;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.label4.Location = new System.Drawing.Point(166, 6);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(63, 20);
         this.label4.TabIndex = 1;
         this.label4.Text = "Número";
         // 
         // buttonSelecionarEntregador
         // 
         this.buttonSelecionarEntregador.BackColor = System.Drawing.Color.White;
         this.buttonSelecionarEntregador.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
         this.buttonSelecionarEntregador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.buttonSelecionarEntregador.FlatAppearance.BorderSize = 0;
         this.buttonSelecionarEntregador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonSelecionarEntregador.Location = new System.Drawing.Point(821, 144);
         this.buttonSelecionarEntregador.Name = "buttonSelecionarEntregador";
         this.buttonSelecionarEntregador.Size = new System.Drawing.Size(30, 27);
         this.buttonSelecionarEntregador.TabIndex = 16;
         this.buttonSelecionarEntregador.UseVisualStyleBackColor = false;
         this.buttonSelecionarEntregador.Click += new System.EventHandler(this.buttonSelecionarProduto_Click);
         // 
         // labelEntregador
         // 
         this.labelEntregador.AutoSize = true;
         this.labelEntregador.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.labelEntregador.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.labelEntregador.Location = new System.Drawing.Point(634, 120);
         this.labelEntregador.Name = "labelEntregador";
         this.labelEntregador.Size = new System.Drawing.Size(83, 20);
         this.labelEntregador.TabIndex = 14;
         this.labelEntregador.Text = "Entregador";
         // 
         // panelOpcoes
         // 
         this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelOpcoes, 2);
         this.panelOpcoes.Controls.Add(this.buttonSelecionarEmpresa);
         this.panelOpcoes.Controls.Add(this.labelEmpresa);
         this.panelOpcoes.Controls.Add(this.textBoxEmpresa);
         this.panelOpcoes.Controls.Add(this.groupBoxLegenda);
         this.panelOpcoes.Controls.Add(this.labelQuantidadeEntregas);
         this.panelOpcoes.Controls.Add(this.buttonSelecionarBairro);
         this.panelOpcoes.Controls.Add(this.buttonSelecionarCidade);
         this.panelOpcoes.Controls.Add(this.labelBairro);
         this.panelOpcoes.Controls.Add(this.labelOs);
         this.panelOpcoes.Controls.Add(this.textBoxBairro);
         this.panelOpcoes.Controls.Add(this.textBoxCidade);
         this.panelOpcoes.Controls.Add(this.buttonSelecionarCliente);
         this.panelOpcoes.Controls.Add(this.labelCliente);
         this.panelOpcoes.Controls.Add(this.textBoxCliente);
         this.panelOpcoes.Controls.Add(this.buttonSelecionarEntregador);
         this.panelOpcoes.Controls.Add(this.labelEntregador);
         this.panelOpcoes.Controls.Add(this.textBoxEntregador);
         this.panelOpcoes.Controls.Add(this.label4);
         this.panelOpcoes.Controls.Add(this.numericUpDownNumeroEntrega);
         this.panelOpcoes.Controls.Add(this.groupBox1);
         this.panelOpcoes.Controls.Add(this.buttonFiltrar);
         this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelOpcoes.Location = new System.Drawing.Point(3, 3);
         this.panelOpcoes.Name = "panelOpcoes";
         this.panelOpcoes.Size = new System.Drawing.Size(1002, 177);
         this.panelOpcoes.TabIndex = 0;
         // 
         // buttonSelecionarEmpresa
         // 
         this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
         this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
         this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
         this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(822, 83);
         this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
         this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(30, 27);
         this.buttonSelecionarEmpresa.TabIndex = 20;
         this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
         this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
         // 
         // labelEmpresa
         // 
         this.labelEmpresa.AutoSize = true;
         this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.labelEmpresa.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.labelEmpresa.Location = new System.Drawing.Point(510, 59);
         this.labelEmpresa.Name = "labelEmpresa";
         this.labelEmpresa.Size = new System.Drawing.Size(66, 20);
         this.labelEmpresa.TabIndex = 18;
         this.labelEmpresa.Text = "Empresa";
         // 
         // textBoxEmpresa
         // 
         this.textBoxEmpresa.Enabled = false;
         this.textBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.textBoxEmpresa.Location = new System.Drawing.Point(514, 82);
         this.textBoxEmpresa.Name = "textBoxEmpresa";
         this.textBoxEmpresa.Size = new System.Drawing.Size(339, 29);
         this.textBoxEmpresa.TabIndex = 19;
         // 
         // groupBoxLegenda
         // 
         this.groupBoxLegenda.Controls.Add(this.labelEmAndamento);
         this.groupBoxLegenda.Controls.Add(this.labelFinalizadas);
         this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
         this.groupBoxLegenda.Controls.Add(this.labelStatusEmUso);
         this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
         this.groupBoxLegenda.Controls.Add(this.labelAbertas);
         this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
         this.groupBoxLegenda.Location = new System.Drawing.Point(9, 117);
         this.groupBoxLegenda.Name = "groupBoxLegenda";
         this.groupBoxLegenda.Size = new System.Drawing.Size(619, 55);
         this.groupBoxLegenda.TabIndex = 13;
         this.groupBoxLegenda.TabStop = false;
         this.groupBoxLegenda.Text = "Status";
         // 
         // labelEmAndamento
         // 
         this.labelEmAndamento.AutoSize = true;
         this.labelEmAndamento.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelEmAndamento.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelEmAndamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
         this.labelEmAndamento.Location = new System.Drawing.Point(139, 21);
         this.labelEmAndamento.Name = "labelEmAndamento";
         this.labelEmAndamento.Padding = new System.Windows.Forms.Padding(2);
         this.labelEmAndamento.Size = new System.Drawing.Size(114, 21);
         this.labelEmAndamento.TabIndex = 1;
         this.labelEmAndamento.Text = "Em andamento(s)";
         this.labelEmAndamento.Click += new System.EventHandler(this.labelEmAndamento_Click);
         // 
         // labelFinalizadas
         // 
         this.labelFinalizadas.AutoSize = true;
         this.labelFinalizadas.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelFinalizadas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelFinalizadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(204)))), ((int)(((byte)(113)))));
         this.labelFinalizadas.Location = new System.Drawing.Point(259, 21);
         this.labelFinalizadas.Name = "labelFinalizadas";
         this.labelFinalizadas.Padding = new System.Windows.Forms.Padding(2);
         this.labelFinalizadas.Size = new System.Drawing.Size(83, 21);
         this.labelFinalizadas.TabIndex = 2;
         this.labelFinalizadas.Text = "Finalizada(s)";
         this.labelFinalizadas.Click += new System.EventHandler(this.labelFinalizadas_Click);
         // 
         // labelLegendaTodas
         // 
         this.labelLegendaTodas.AutoSize = true;
         this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelLegendaTodas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
         this.labelLegendaTodas.Location = new System.Drawing.Point(503, 21);
         this.labelLegendaTodas.Name = "labelLegendaTodas";
         this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
         this.labelLegendaTodas.Size = new System.Drawing.Size(48, 21);
         this.labelLegendaTodas.TabIndex = 4;
         this.labelLegendaTodas.Text = "Todas";
         this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
         // 
         // labelStatusEmUso
         // 
         this.labelStatusEmUso.AutoSize = true;
         this.labelStatusEmUso.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelStatusEmUso.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelStatusEmUso.ForeColor = System.Drawing.Color.Gray;
         this.labelStatusEmUso.Location = new System.Drawing.Point(440, 21);
         this.labelStatusEmUso.Name = "labelStatusEmUso";
         this.labelStatusEmUso.Padding = new System.Windows.Forms.Padding(2);
         this.labelStatusEmUso.Size = new System.Drawing.Size(57, 21);
         this.labelStatusEmUso.TabIndex = 3;
         this.labelStatusEmUso.Text = "Em Uso";
         this.labelStatusEmUso.Click += new System.EventHandler(this.labelStatusEmUso_Click);
         // 
         // labelLegendaCancelada
         // 
         this.labelLegendaCancelada.AutoSize = true;
         this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelLegendaCancelada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
         this.labelLegendaCancelada.Location = new System.Drawing.Point(348, 21);
         this.labelLegendaCancelada.Name = "labelLegendaCancelada";
         this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
         this.labelLegendaCancelada.Size = new System.Drawing.Size(86, 21);
         this.labelLegendaCancelada.TabIndex = 3;
         this.labelLegendaCancelada.Text = "Cancelada(s)";
         this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
         // 
         // labelAbertas
         // 
         this.labelAbertas.AutoSize = true;
         this.labelAbertas.Cursor = System.Windows.Forms.Cursors.Hand;
         this.labelAbertas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
         this.labelAbertas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
         this.labelAbertas.Location = new System.Drawing.Point(55, 21);
         this.labelAbertas.Name = "labelAbertas";
         this.labelAbertas.Padding = new System.Windows.Forms.Padding(2);
         this.labelAbertas.Size = new System.Drawing.Size(78, 21);
         this.labelAbertas.TabIndex = 0;
         this.labelAbertas.Text = "Editando(s)";
         this.labelAbertas.Click += new System.EventHandler(this.labelAbertas_Click);
         // 
         // labelQuantidadeEntregas
         // 
         this.labelQuantidadeEntregas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.labelQuantidadeEntregas.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.labelQuantidadeEntregas.ForeColor = System.Drawing.Color.Gray;
         this.labelQuantidadeEntregas.Location = new System.Drawing.Point(864, 88);
         this.labelQuantidadeEntregas.Name = "labelQuantidadeEntregas";
         this.labelQuantidadeEntregas.Size = new System.Drawing.Size(126, 83);
         this.labelQuantidadeEntregas.TabIndex = 17;
         this.labelQuantidadeEntregas.Text = "0";
         this.labelQuantidadeEntregas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // buttonSelecionarBairro
         // 
         this.buttonSelecionarBairro.BackColor = System.Drawing.Color.White;
         this.buttonSelecionarBairro.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
         this.buttonSelecionarBairro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.buttonSelecionarBairro.FlatAppearance.BorderSize = 0;
         this.buttonSelecionarBairro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonSelecionarBairro.Location = new System.Drawing.Point(821, 29);
         this.buttonSelecionarBairro.Name = "buttonSelecionarBairro";
         this.buttonSelecionarBairro.Size = new System.Drawing.Size(30, 27);
         this.buttonSelecionarBairro.TabIndex = 11;
         this.buttonSelecionarBairro.UseVisualStyleBackColor = false;
         this.buttonSelecionarBairro.Click += new System.EventHandler(this.buttonSelecionarBairro_Click);
         // 
         // buttonSelecionarCidade
         // 
         this.buttonSelecionarCidade.BackColor = System.Drawing.Color.White;
         this.buttonSelecionarCidade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
         this.buttonSelecionarCidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.buttonSelecionarCidade.FlatAppearance.BorderSize = 0;
         this.buttonSelecionarCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonSelecionarCidade.Location = new System.Drawing.Point(538, 30);
         this.buttonSelecionarCidade.Name = "buttonSelecionarCidade";
         this.buttonSelecionarCidade.Size = new System.Drawing.Size(30, 27);
         this.buttonSelecionarCidade.TabIndex = 8;
         this.buttonSelecionarCidade.UseVisualStyleBackColor = false;
         this.buttonSelecionarCidade.Click += new System.EventHandler(this.buttonSelecionarServico_Click);
         // 
         // labelBairro
         // 
         this.labelBairro.AutoSize = true;
         this.labelBairro.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.labelBairro.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.labelBairro.Location = new System.Drawing.Point(571, 6);
         this.labelBairro.Name = "labelBairro";
         this.labelBairro.Size = new System.Drawing.Size(49, 20);
         this.labelBairro.TabIndex = 9;
         this.labelBairro.Text = "Bairro";
         // 
         // labelOs
         // 
         this.labelOs.AutoSize = true;
         this.labelOs.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.labelOs.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.labelOs.Location = new System.Drawing.Point(278, 6);
         this.labelOs.Name = "labelOs";
         this.labelOs.Size = new System.Drawing.Size(56, 20);
         this.labelOs.TabIndex = 6;
         this.labelOs.Text = "Cidade";
         // 
         // textBoxBairro
         // 
         this.textBoxBairro.Enabled = false;
         this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.textBoxBairro.Location = new System.Drawing.Point(575, 28);
         this.textBoxBairro.Name = "textBoxBairro";
         this.textBoxBairro.Size = new System.Drawing.Size(278, 29);
         this.textBoxBairro.TabIndex = 10;
         // 
         // textBoxCidade
         // 
         this.textBoxCidade.Enabled = false;
         this.textBoxCidade.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.textBoxCidade.Location = new System.Drawing.Point(282, 29);
         this.textBoxCidade.Name = "textBoxCidade";
         this.textBoxCidade.Size = new System.Drawing.Size(287, 29);
         this.textBoxCidade.TabIndex = 7;
         // 
         // buttonSelecionarCliente
         // 
         this.buttonSelecionarCliente.BackColor = System.Drawing.Color.White;
         this.buttonSelecionarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
         this.buttonSelecionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.buttonSelecionarCliente.FlatAppearance.BorderSize = 0;
         this.buttonSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonSelecionarCliente.Location = new System.Drawing.Point(477, 83);
         this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
         this.buttonSelecionarCliente.Size = new System.Drawing.Size(30, 27);
         this.buttonSelecionarCliente.TabIndex = 5;
         this.buttonSelecionarCliente.UseVisualStyleBackColor = false;
         this.buttonSelecionarCliente.Click += new System.EventHandler(this.buttonSelecionarCliente_Click);
         // 
         // labelCliente
         // 
         this.labelCliente.AutoSize = true;
         this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 11.25F);
         this.labelCliente.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.labelCliente.Location = new System.Drawing.Point(166, 59);
         this.labelCliente.Name = "labelCliente";
         this.labelCliente.Size = new System.Drawing.Size(55, 20);
         this.labelCliente.TabIndex = 3;
         this.labelCliente.Text = "Cliente";
         // 
         // textBoxCliente
         // 
         this.textBoxCliente.Enabled = false;
         this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.textBoxCliente.Location = new System.Drawing.Point(170, 82);
         this.textBoxCliente.Name = "textBoxCliente";
         this.textBoxCliente.Size = new System.Drawing.Size(338, 29);
         this.textBoxCliente.TabIndex = 4;
         // 
         // numericUpDownNumeroEntrega
         // 
         this.numericUpDownNumeroEntrega.Font = new System.Drawing.Font("Segoe WP", 12F);
         this.numericUpDownNumeroEntrega.Location = new System.Drawing.Point(170, 29);
         this.numericUpDownNumeroEntrega.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
         this.numericUpDownNumeroEntrega.Name = "numericUpDownNumeroEntrega";
         this.numericUpDownNumeroEntrega.Size = new System.Drawing.Size(106, 29);
         this.numericUpDownNumeroEntrega.TabIndex = 2;
         this.numericUpDownNumeroEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // buttonNovo
         // 
         this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
         this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.buttonNovo.FlatAppearance.BorderSize = 0;
         this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.buttonNovo.ForeColor = System.Drawing.Color.White;
         this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconSaiuParaEntrega;
         this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.buttonNovo.Location = new System.Drawing.Point(124, 7);
         this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
         this.buttonNovo.Name = "buttonNovo";
         this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
         this.buttonNovo.Size = new System.Drawing.Size(187, 52);
         this.buttonNovo.TabIndex = 2;
         this.buttonNovo.Text = "Nova Entrega [F5]";
         this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.buttonNovo.UseVisualStyleBackColor = false;
         this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
         // 
         // LabelAdministrarAcessos
         // 
         this.LabelAdministrarAcessos.AutoSize = true;
         this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
         this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 45);
         this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
         this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
         this.LabelAdministrarAcessos.TabIndex = 4;
         this.LabelAdministrarAcessos.TabStop = true;
         this.LabelAdministrarAcessos.Text = "Administrar acessos";
         this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
         // 
         // BtnSair
         // 
         this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
         this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.BtnSair.FlatAppearance.BorderSize = 0;
         this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.BtnSair.ForeColor = System.Drawing.Color.White;
         this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
         this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.BtnSair.Location = new System.Drawing.Point(9, 7);
         this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
         this.BtnSair.Name = "BtnSair";
         this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
         this.BtnSair.Size = new System.Drawing.Size(109, 37);
         this.BtnSair.TabIndex = 3;
         this.BtnSair.Text = "Sair";
         this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.BtnSair.UseVisualStyleBackColor = false;
         this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
         // 
         // panelBotoes
         // 
         this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
         this.panelBotoes.Controls.Add(this.labelQtdPendente);
         this.panelBotoes.Controls.Add(this.buttonImprimirLista);
         this.panelBotoes.Controls.Add(this.buttonNovaRetirada);
         this.panelBotoes.Controls.Add(this.buttonNovo);
         this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
         this.panelBotoes.Controls.Add(this.BtnSair);
         this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelBotoes.Location = new System.Drawing.Point(3, 547);
         this.panelBotoes.Name = "panelBotoes";
         this.panelBotoes.Size = new System.Drawing.Size(1002, 64);
         this.panelBotoes.TabIndex = 2;
         // 
         // labelQtdPendente
         // 
         this.labelQtdPendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.labelQtdPendente.BackColor = System.Drawing.SystemColors.Control;
         this.labelQtdPendente.Font = new System.Drawing.Font("Segoe WP", 15F);
         this.labelQtdPendente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
         this.labelQtdPendente.Location = new System.Drawing.Point(517, 7);
         this.labelQtdPendente.Name = "labelQtdPendente";
         this.labelQtdPendente.Size = new System.Drawing.Size(320, 51);
         this.labelQtdPendente.TabIndex = 18;
         this.labelQtdPendente.Text = "Aguardando entrega: 25";
         this.labelQtdPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // buttonImprimirLista
         // 
         this.buttonImprimirLista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonImprimirLista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
         this.buttonImprimirLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.buttonImprimirLista.Enabled = false;
         this.buttonImprimirLista.FlatAppearance.BorderSize = 0;
         this.buttonImprimirLista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonImprimirLista.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.buttonImprimirLista.ForeColor = System.Drawing.Color.White;
         this.buttonImprimirLista.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
         this.buttonImprimirLista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.buttonImprimirLista.Location = new System.Drawing.Point(843, 3);
         this.buttonImprimirLista.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
         this.buttonImprimirLista.Name = "buttonImprimirLista";
         this.buttonImprimirLista.Padding = new System.Windows.Forms.Padding(5);
         this.buttonImprimirLista.Size = new System.Drawing.Size(156, 56);
         this.buttonImprimirLista.TabIndex = 0;
         this.buttonImprimirLista.Text = "Imprimir Lista";
         this.buttonImprimirLista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.toolTip1.SetToolTip(this.buttonImprimirLista, "[CONTROL + P]");
         this.buttonImprimirLista.UseVisualStyleBackColor = false;
         this.buttonImprimirLista.Click += new System.EventHandler(this.buttonImprimirLista_Click);
         // 
         // buttonNovaRetirada
         // 
         this.buttonNovaRetirada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
         this.buttonNovaRetirada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.buttonNovaRetirada.FlatAppearance.BorderSize = 0;
         this.buttonNovaRetirada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonNovaRetirada.Font = new System.Drawing.Font("Segoe WP", 11F);
         this.buttonNovaRetirada.ForeColor = System.Drawing.Color.White;
         this.buttonNovaRetirada.Image = global::OBTETIX.Telas.Properties.Resources.IconReservaProduto;
         this.buttonNovaRetirada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.buttonNovaRetirada.Location = new System.Drawing.Point(317, 7);
         this.buttonNovaRetirada.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
         this.buttonNovaRetirada.Name = "buttonNovaRetirada";
         this.buttonNovaRetirada.Padding = new System.Windows.Forms.Padding(5);
         this.buttonNovaRetirada.Size = new System.Drawing.Size(191, 52);
         this.buttonNovaRetirada.TabIndex = 1;
         this.buttonNovaRetirada.Text = "Nova Retirada [F6]";
         this.buttonNovaRetirada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.buttonNovaRetirada.UseVisualStyleBackColor = false;
         this.buttonNovaRetirada.Click += new System.EventHandler(this.buttonNovaRetirada_Click);
         // 
         // tableLayoutPanelPrincipal
         // 
         this.tableLayoutPanelPrincipal.ColumnCount = 2;
         this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
         this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 0);
         this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
         this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
         this.tableLayoutPanelPrincipal.RowCount = 3;
         this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
         this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
         this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 614);
         this.tableLayoutPanelPrincipal.TabIndex = 0;
         // 
         // FormListaEntregas
         // 
         this.AccessibleName = "ENTREGAS-LISTA";
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(1008, 614);
         this.Controls.Add(this.tableLayoutPanelPrincipal);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.KeyPreview = true;
         this.MinimizeBox = false;
         this.Name = "FormListaEntregas";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Lista de Entregas";
         this.Load += new System.EventHandler(this.FormListaEntregas_Load);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaOrdemDeServico_KeyDown);
         this.panelLista.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridControlEntregas)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewEntregas)).EndInit();
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
         this.panelOpcoes.ResumeLayout(false);
         this.panelOpcoes.PerformLayout();
         this.groupBoxLegenda.ResumeLayout(false);
         this.groupBoxLegenda.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroEntrega)).EndInit();
         this.panelBotoes.ResumeLayout(false);
         this.panelBotoes.PerformLayout();
         this.tableLayoutPanelPrincipal.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Button buttonFiltrar;
      private System.Windows.Forms.Panel panelLista;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
      private System.Windows.Forms.Panel panelBotoes;
      private System.Windows.Forms.Button buttonNovo;
      private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
      private System.Windows.Forms.Button BtnSair;
      private System.Windows.Forms.Panel panelOpcoes;
      private System.Windows.Forms.Button buttonSelecionarEntregador;
      private System.Windows.Forms.Label labelEntregador;
      private System.Windows.Forms.TextBox textBoxEntregador;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.NumericUpDown numericUpDownNumeroEntrega;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label label2;
      private DevExpress.XtraEditors.DateEdit dateEditDataFim;
      private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label labelNenhumaEntrega;
      private System.Windows.Forms.Button buttonSelecionarCliente;
      private System.Windows.Forms.Label labelCliente;
      private System.Windows.Forms.TextBox textBoxCliente;
      private System.Windows.Forms.Button buttonSelecionarCidade;
      private System.Windows.Forms.Label labelOs;
      private System.Windows.Forms.TextBox textBoxCidade;
      private System.Windows.Forms.Label labelQuantidadeEntregas;
      private System.Windows.Forms.GroupBox groupBoxLegenda;
      private System.Windows.Forms.Label labelLegendaTodas;
      private System.Windows.Forms.Label labelLegendaCancelada;
      private System.Windows.Forms.Label labelAbertas;
      private System.Windows.Forms.Label labelFinalizadas;
      private DevExpress.XtraGrid.GridControl gridControlEntregas;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntregas;
      private System.Windows.Forms.Label labelEmAndamento;
      private System.Windows.Forms.CheckBox checkBoxDataPrevisao;
      private System.Windows.Forms.Button buttonImprimirLista;
      private System.Windows.Forms.Button buttonNovaRetirada;
      private System.Windows.Forms.Button buttonSelecionarBairro;
      private System.Windows.Forms.Label labelBairro;
      private System.Windows.Forms.TextBox textBoxBairro;
      private System.Windows.Forms.ToolTip toolTip1;
      private System.Windows.Forms.Label labelQtdPendente;
      private System.Windows.Forms.Button buttonSelecionarEmpresa;
      private System.Windows.Forms.Label labelEmpresa;
      private System.Windows.Forms.TextBox textBoxEmpresa;
      private System.Windows.Forms.Label labelStatusEmUso;
   }
}
